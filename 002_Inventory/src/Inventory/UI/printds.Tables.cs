// printds：数据集构造、各表及行事件
namespace Inventory.UI {
    public partial class printds : global::System.Data.DataSet {
        /// <summary>
        /// Each field holds one typed table of the set. The matching public property below returns
        /// the field unchanged, so a field left unassigned makes that property return null.
        /// </summary>
        private jccmxbDataTable tablejccmxb;
        private jcchzbDataTable tablejcchzb;
        private ckchtjbDataTable tableckchtjb;
        private hpzlDataTable tablehpzl;
        private rktjbDataTable tablerktjb;
        private cktjbDataTable tablecktjb;
        private ckdlbDataTable tableckdlb;
        private rkdlbDataTable tablerkdlb;
        private rkdDataTable tablerkd;
        private ckdDataTable tableckd;
        private rkd2DataTable tablerkd2;
        private ckd2DataTable tableckd2;
        private xgdwzlDataTable tablexgdwzl;
        /// <summary>
        /// hplr, cktjb_hz and rktjb_hz are held like the others, but their table classes add no
        /// columns, so these three tables start empty in schema as well as in rows.
        /// </summary>
        private hplrDataTable tablehplr;
        private cktjb_hzDataTable tablecktjb_hz;
        private rktjb_hzDataTable tablerktjb_hz;
        private jjgz_mxbDataTable tablejjgz_mxb;
        private jjgz_hzbDataTable tablejjgz_hzb;
        private sctzdDataTable tablesctzd;
        private sctzdlbDataTable tablesctzdlb;
        private khddDataTable tablekhdd;
        private khddlbDataTable tablekhddlb;
        private cgddDataTable tablecgdd;
        private cgddlbDataTable tablecgddlb;
        private khddjdDataTable tablekhddjd;
        private cgddjdDataTable tablecgddjd;
        private khddfxDataTable tablekhddfx;
        private cgsqdDataTable tablecgsqd;
        private cgsqdlbDataTable tablecgsqdlb;
        private scwgjdDataTable tablescwgjd;
        private sccbfxDataTable tablesccbfx;
        private ysfkmxDataTable tableysfkmx;
        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the whole schema is built in one
        /// initialization pass. The schema-change handler is attached only after InitClass returns,
        /// so the tables and relations that InitClass adds do not reach SchemaChanged during
        /// construction.
        /// </summary>
        public printds() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance is attached to both collections, so adding or removing a table
            // or a relation after construction calls the same SchemaChanged method with the
            // CollectionChangeEventArgs of that collection.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        /// <summary>
        /// Forwards true to the InitVars(bool) overload; Clone calls this form on its copy.
        /// </summary>
        internal void InitVars() { this.InitVars(true); }
        /// <summary>
        /// base.Clone copies the schema but no rows, and the cast assumes the copy comes back as a
        /// printds, throwing InvalidCastException otherwise. InitVars then runs on the copy,
        /// because the table properties read the copy's own table fields and those must refer to
        /// the copy's tables before it is returned.
        /// </summary>
        public override global::System.Data.DataSet Clone() { printds cln = ((printds)(base.Clone())); cln.InitVars(); return cln; }
        /// <summary>
        /// Table properties return the stored fields with no lookup in Tables, so changing a
        /// table's TableName does not change which object a property returns.
        /// </summary>
        public jccmxbDataTable jccmxb { get { return this.tablejccmxb; } }
        public jcchzbDataTable jcchzb { get { return this.tablejcchzb; } }
        public ckchtjbDataTable ckchtjb { get { return this.tableckchtjb; } }
        public hpzlDataTable hpzl { get { return this.tablehpzl; } }
        public rktjbDataTable rktjb { get { return this.tablerktjb; } }
        public cktjbDataTable cktjb { get { return this.tablecktjb; } }
        public ckdlbDataTable ckdlb { get { return this.tableckdlb; } }
        public rkdlbDataTable rkdlb { get { return this.tablerkdlb; } }
        public rkdDataTable rkd { get { return this.tablerkd; } }
        public ckdDataTable ckd { get { return this.tableckd; } }
        public rkd2DataTable rkd2 { get { return this.tablerkd2; } }
        public ckd2DataTable ckd2 { get { return this.tableckd2; } }
        public xgdwzlDataTable xgdwzl { get { return this.tablexgdwzl; } }
        public hplrDataTable hplr { get { return this.tablehplr; } }
        public cktjb_hzDataTable cktjb_hz { get { return this.tablecktjb_hz; } }
        public rktjb_hzDataTable rktjb_hz { get { return this.tablerktjb_hz; } }
        public jjgz_mxbDataTable jjgz_mxb { get { return this.tablejjgz_mxb; } }
        public jjgz_hzbDataTable jjgz_hzb { get { return this.tablejjgz_hzb; } }
        public sctzdDataTable sctzd { get { return this.tablesctzd; } }
        public sctzdlbDataTable sctzdlb { get { return this.tablesctzdlb; } }
        public khddDataTable khdd { get { return this.tablekhdd; } }
        public khddlbDataTable khddlb { get { return this.tablekhddlb; } }
        public cgddDataTable cgdd { get { return this.tablecgdd; } }
        public cgddlbDataTable cgddlb { get { return this.tablecgddlb; } }
        public khddjdDataTable khddjd { get { return this.tablekhddjd; } }
        public cgddjdDataTable cgddjd { get { return this.tablecgddjd; } }
        public khddfxDataTable khddfx { get { return this.tablekhddfx; } }
        public cgsqdDataTable cgsqd { get { return this.tablecgsqd; } }
        public cgsqdlbDataTable cgsqdlb { get { return this.tablecgsqdlb; } }
        public scwgjdDataTable scwgjd { get { return this.tablescwgjd; } }
        public sccbfxDataTable sccbfx { get { return this.tablesccbfx; } }
        public ysfkmxDataTable ysfkmx { get { return this.tableysfkmx; } }

        public partial class jcchzbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// TableName is set before InitClass, and BeginInit/EndInit wrap the column adds so
            /// DataTable finishes its initialization work at EndInit rather than after each column.
            /// </summary>
            public jcchzbDataTable() { this.TableName = "jcchzb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            /// <summary>
            /// Column getters look the column up by key on every call. DataColumnCollection returns
            /// null for a key it cannot find, so a removed or renamed column makes the getter
            /// return null instead of throwing.
            /// </summary>
            public global::System.Data.DataColumn DataColumn1Column { get { return base.Columns["DataColumn1"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn sqslColumn { get { return base.Columns["sqsl"]; } }
            public global::System.Data.DataColumn sqjeColumn { get { return base.Columns["sqje"]; } }
            public global::System.Data.DataColumn rslColumn { get { return base.Columns["rsl"]; } }
            public global::System.Data.DataColumn rjeColumn { get { return base.Columns["rje"]; } }
            public global::System.Data.DataColumn cslColumn { get { return base.Columns["csl"]; } }
            public global::System.Data.DataColumn cjeColumn { get { return base.Columns["cje"]; } }
            public global::System.Data.DataColumn jcslColumn { get { return base.Columns["jcsl"]; } }
            public global::System.Data.DataColumn jcjeColumn { get { return base.Columns["jcje"]; } }
            /// <summary>
            /// Count is Rows.Count, which still includes rows marked Deleted until AcceptChanges
            /// removes them.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The cast holds for rows the table creates, because NewRowFromBuilder builds
            /// jcchzbRow; an index outside 0 to Count-1 throws IndexOutOfRangeException from Rows.
            /// </summary>
            public jcchzbRow this[int index] { get { return ((jcchzbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so copies of this table come back as
            /// jcchzbDataTable rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new jcchzbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Adds the 13 columns in fixed order, all typeof(string): DataColumn1 gets ordinal 0
            /// and jcje ordinal 12, so positional values passed to Rows.Add(object[]) or ItemArray
            /// must follow this order. A second call would throw DuplicateNameException on
            /// DataColumn1.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "DataColumn1", "pm", "gg", "lb", "dw", "sqsl", "sqje", "rsl", "rje", "csl", "cje", "jcsl", "jcje" }) base.Columns.Add(c, typeof(string)); }
            /// <summary>
            /// DataTable calls this for each new row, which is how rows from NewRow or
            /// Rows.Add(object[]) get the jcchzbRow type.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new jcchzbRow(builder); }
            /// <summary>
            /// Must name the same type that NewRowFromBuilder creates; the two change together.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(jcchzbRow); }
        }

        public partial class ckchtjbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ckchtjbDataTable() { this.TableName = "ckchtjb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn kcslColumn { get { return base.Columns["kcsl"]; } }
            /// <summary>
            /// StockUnitPriceColumn reads key kcjj, not a key built from the property name;
            /// anything that renames kcjj must change this string too.
            /// </summary>
            public global::System.Data.DataColumn StockUnitPriceColumn { get { return base.Columns["kcjj"]; } }
            public global::System.Data.DataColumn kcjeColumn { get { return base.Columns["kcje"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zdkcColumn { get { return base.Columns["zdkc"]; } }
            /// <summary>
            /// MinStockColumn returns zgkc, the last column added (ordinal 10), while zdkc at
            /// ordinal 9 keeps its own getter.
            /// </summary>
            public global::System.Data.DataColumn MinStockColumn { get { return base.Columns["zgkc"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Casts to ckchtjbRow, the type NewRowFromBuilder creates for this table.
            /// </summary>
            public ckchtjbRow this[int index] { get { return ((ckchtjbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new ckchtjbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// All 11 columns hold text, so kcsl, kcjj and kcje compare as strings: a DataView
            /// sorted on kcsl puts "100" before "20", and Compute with Sum over them fails because
            /// Sum needs a numeric column.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "lb", "dw", "kcsl", "kcjj", "kcje", "bz", "zdkc", "zgkc" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ckchtjbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ckchtjbRow); }
        }

        public partial class hpzlDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public hpzlDataTable() { this.TableName = "hpzl"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn csslColumn { get { return base.Columns["cssl"]; } }
            public global::System.Data.DataColumn csjeColumn { get { return base.Columns["csje"]; } }
            /// <summary>
            /// StockCostColumn and MinStockColumn use keys kcjj and zgkc, which ckchtjbDataTable
            /// exposes as StockUnitPriceColumn and MinStockColumn; code moving values between the
            /// two tables should match on keys, not on property names.
            /// </summary>
            public global::System.Data.DataColumn StockCostColumn { get { return base.Columns["kcjj"]; } }
            public global::System.Data.DataColumn zdkcColumn { get { return base.Columns["zdkc"]; } }
            public global::System.Data.DataColumn MinStockColumn { get { return base.Columns["zgkc"]; } }
            public global::System.Data.DataColumn zdy1Column { get { return base.Columns["zdy1"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zdy2Column { get { return base.Columns["zdy2"]; } }
            public global::System.Data.DataColumn zdy3Column { get { return base.Columns["zdy3"]; } }
            public global::System.Data.DataColumn zlColumn { get { return base.Columns["zl"]; } }
            /// <summary>
            /// TotalInColumn is key zjrkj at ordinal 15 of 17; zjckj next to it at ordinal 16 keeps
            /// a key-based getter name.
            /// </summary>
            public global::System.Data.DataColumn TotalInColumn { get { return base.Columns["zjrkj"]; } }
            public global::System.Data.DataColumn zjckjColumn { get { return base.Columns["zjckj"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows here are GoodsCategoryRow rather than a type named after the table; this
            /// indexer, NewRowFromBuilder and GetRowType all name that type and must change
            /// together.
            /// </summary>
            public GoodsCategoryRow this[int index] { get { return ((GoodsCategoryRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new hpzlDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// 17 text columns, with bz at ordinal 11 between zdy1 (10) and zdy2 (12), so a
            /// positional array must not place the three zdy values side by side.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "lb", "dw", "cssl", "csje", "kcjj", "zdkc", "zgkc", "zdy1", "bz", "zdy2", "zdy3", "zl", "zjrkj", "zjckj" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GoodsCategoryRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(GoodsCategoryRow); }
        }

        public partial class rktjbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public rktjbDataTable() { this.TableName = "rktjb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn dhColumn { get { return base.Columns["dh"]; } }
            public global::System.Data.DataColumn rqColumn { get { return base.Columns["rq"]; } }
            /// <summary>
            /// PartyColumn returns xgdw at ordinal 2; cktjbDataTable reads the same key through
            /// RelatedUnitColumn.
            /// </summary>
            public global::System.Data.DataColumn PartyColumn { get { return base.Columns["xgdw"]; } }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn rslColumn { get { return base.Columns["rsl"]; } }
            public global::System.Data.DataColumn rdjColumn { get { return base.Columns["rdj"]; } }
            public global::System.Data.DataColumn rjeColumn { get { return base.Columns["rje"]; } }
            /// <summary>
            /// RemarkColumn maps to hpbz, the last of 11 columns at ordinal 10.
            /// </summary>
            public global::System.Data.DataColumn RemarkColumn { get { return base.Columns["hpbz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public rktjbRow this[int index] { get { return ((rktjbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new rktjbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Same 11-slot layout as cktjbDataTable except ordinals 7 to 9, which are rsl, rdj,
            /// rje here and csl, cdj, cje there; code shared by both can reach dh, rq, xgdw, bm,
            /// pm, gg, dw and hpbz at the same ordinals 0 to 6 and 10.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "dh", "rq", "xgdw", "bm", "pm", "gg", "dw", "rsl", "rdj", "rje", "hpbz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rktjbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rktjbRow); }
        }

        public partial class cktjbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public cktjbDataTable() { this.TableName = "cktjb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn dhColumn { get { return base.Columns["dh"]; } }
            public global::System.Data.DataColumn rqColumn { get { return base.Columns["rq"]; } }
            public global::System.Data.DataColumn RelatedUnitColumn { get { return base.Columns["xgdw"]; } }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn cslColumn { get { return base.Columns["csl"]; } }
            public global::System.Data.DataColumn cdjColumn { get { return base.Columns["cdj"]; } }
            public global::System.Data.DataColumn cjeColumn { get { return base.Columns["cje"]; } }
            /// <summary>
            /// NoteColumn is hpbz, the key rktjbDataTable exposes as RemarkColumn.
            /// </summary>
            public global::System.Data.DataColumn NoteColumn { get { return base.Columns["hpbz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public cktjbRow this[int index] { get { return ((cktjbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new cktjbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Eleven text columns; the three quantity and amount keys csl, cdj, cje at ordinals 7
            /// to 9 are strings like the rest, so totals must be parsed before adding.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "dh", "rq", "xgdw", "bm", "pm", "gg", "dw", "csl", "cdj", "cje", "hpbz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new cktjbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(cktjbRow); }
        }

        public partial class ckdlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public ckdlbDataTable() { this.TableName = "ckdlb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn dandhColumn { get { return base.Columns["dandh"]; } }
            public global::System.Data.DataColumn danysdhColumn { get { return base.Columns["danysdh"]; } }
            public global::System.Data.DataColumn danfsrqColumn { get { return base.Columns["danfsrq"]; } }
            public global::System.Data.DataColumn dandjlxColumn { get { return base.Columns["dandjlx"]; } }
            /// <summary>
            /// RelatedUnitColumn is danxgdw at ordinal 4; rkdlbDataTable reads the same key through
            /// UnitColumn.
            /// </summary>
            public global::System.Data.DataColumn RelatedUnitColumn { get { return base.Columns["danxgdw"]; } }
            public global::System.Data.DataColumn danslColumn { get { return base.Columns["dansl"]; } }
            public global::System.Data.DataColumn danjeColumn { get { return base.Columns["danje"]; } }
            public global::System.Data.DataColumn danjbrColumn { get { return base.Columns["danjbr"]; } }
            public global::System.Data.DataColumn danfzColumn { get { return base.Columns["danfz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public ckdlbRow this[int index] { get { return ((ckdlbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new ckdlbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Nine text columns, each key starting with dan; rkdlbDataTable adds the identical
            /// list, so an ItemArray taken from a row of one can go to Rows.Add on the other and
            /// each value lands on the same key.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "dandh", "danysdh", "danfsrq", "dandjlx", "danxgdw", "dansl", "danje", "danjbr", "danfz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ckdlbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ckdlbRow); }
        }

        public partial class rkdlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public rkdlbDataTable() { this.TableName = "rkdlb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn dandhColumn { get { return base.Columns["dandh"]; } }
            public global::System.Data.DataColumn danysdhColumn { get { return base.Columns["danysdh"]; } }
            public global::System.Data.DataColumn danfsrqColumn { get { return base.Columns["danfsrq"]; } }
            public global::System.Data.DataColumn dandjlxColumn { get { return base.Columns["dandjlx"]; } }
            /// <summary>
            /// UnitColumn returns danxgdw at ordinal 4.
            /// </summary>
            public global::System.Data.DataColumn UnitColumn { get { return base.Columns["danxgdw"]; } }
            public global::System.Data.DataColumn danslColumn { get { return base.Columns["dansl"]; } }
            public global::System.Data.DataColumn danjeColumn { get { return base.Columns["danje"]; } }
            public global::System.Data.DataColumn danjbrColumn { get { return base.Columns["danjbr"]; } }
            public global::System.Data.DataColumn danfzColumn { get { return base.Columns["danfz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public rkdlbRow this[int index] { get { return ((rkdlbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new rkdlbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Same nine keys in the same order as ckdlbDataTable; only TableName and the row type
            /// differ.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "dandh", "danysdh", "danfsrq", "dandjlx", "danxgdw", "dansl", "danje", "danjbr", "danfz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rkdlbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rkdlbRow); }
        }

        public partial class rkdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// rkd and ckd build the same 13 columns, and rkd2 and ckd2 the same list without lb;
            /// the four stay separate classes because each creates its own row type.
            /// </summary>
            public rkdDataTable() { this.TableName = "rkd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zlColumn { get { return base.Columns["zl"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn z2Column { get { return base.Columns["z2"]; } }
            /// <summary>
            /// lb sits at ordinal 11, after z1 and z2, not beside the product columns bm, pm, gg at
            /// 0 to 2; positional fills must put it there.
            /// </summary>
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn z3Column { get { return base.Columns["z3"]; } }
            public int Count { get { return this.Rows.Count; } }
            public rkdRow this[int index] { get { return ((rkdRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new rkdDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// 13 text columns from bm at ordinal 0 to z3 at ordinal 12; lb is inserted at 11,
            /// which pushes z3 to the end.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz", "zl", "z1", "z2", "lb", "z3" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rkdRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rkdRow); }
        }

        public partial class ckdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Same column keys and order as rkdDataTable; the table name ckd and the ckdRow type
            /// are the only differences.
            /// </summary>
            public ckdDataTable() { this.TableName = "ckd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zlColumn { get { return base.Columns["zl"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn z2Column { get { return base.Columns["z2"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn z3Column { get { return base.Columns["z3"]; } }
            public int Count { get { return this.Rows.Count; } }
            public ckdRow this[int index] { get { return ((ckdRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new ckdDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Keep this list in step with rkdDataTable if rows are copied between the two by
            /// position.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz", "zl", "z1", "z2", "lb", "z3" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ckdRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ckdRow); }
        }

        public partial class rkd2DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public rkd2DataTable() { this.TableName = "rkd2"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zlColumn { get { return base.Columns["zl"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn z2Column { get { return base.Columns["z2"]; } }
            public global::System.Data.DataColumn z3Column { get { return base.Columns["z3"]; } }
            public int Count { get { return this.Rows.Count; } }
            public rkd2Row this[int index] { get { return ((rkd2Row)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new rkd2DataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// 12 columns: the rkd list without lb, so z3 moves from ordinal 12 to 11. An ItemArray
            /// of 13 values taken from an rkd row is one too long here, and Rows.Add rejects it
            /// with ArgumentException.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz", "zl", "z1", "z2", "z3" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rkd2Row(builder); }
            protected override global::System.Type GetRowType() { return typeof(rkd2Row); }
        }

        public partial class ckd2DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Identical schema to rkd2DataTable, built as its own table named ckd2 with ckd2Row
            /// rows.
            /// </summary>
            public ckd2DataTable() { this.TableName = "ckd2"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zlColumn { get { return base.Columns["zl"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn z2Column { get { return base.Columns["z2"]; } }
            public global::System.Data.DataColumn z3Column { get { return base.Columns["z3"]; } }
            public int Count { get { return this.Rows.Count; } }
            public ckd2Row this[int index] { get { return ((ckd2Row)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new ckd2DataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz", "zl", "z1", "z2", "z3" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ckd2Row(builder); }
            protected override global::System.Type GetRowType() { return typeof(ckd2Row); }
        }

        public partial class xgdwzlDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public xgdwzlDataTable() { this.TableName = "xgdwzl"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn mcColumn { get { return base.Columns["mc"]; } }
            public global::System.Data.DataColumn dzColumn { get { return base.Columns["dz"]; } }
            public global::System.Data.DataColumn dhColumn { get { return base.Columns["dh"]; } }
            public global::System.Data.DataColumn czColumn { get { return base.Columns["cz"]; } }
            public global::System.Data.DataColumn lxrColumn { get { return base.Columns["lxr"]; } }
            /// <summary>
            /// ContactPhoneColumn reads lxrdh at ordinal 5; lxr at ordinal 4 is a separate column
            /// with its own getter.
            /// </summary>
            public global::System.Data.DataColumn ContactPhoneColumn { get { return base.Columns["lxrdh"]; } }
            public global::System.Data.DataColumn wzColumn { get { return base.Columns["wz"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The indexer returns AdjustmentLogRow, the type NewRowFromBuilder below creates for
            /// this table.
            /// </summary>
            public AdjustmentLogRow this[int index] { get { return ((AdjustmentLogRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new xgdwzlDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Seven text columns mc, dz, dh, cz, lxr, lxrdh, wz at ordinals 0 to 6.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "mc", "dz", "dh", "cz", "lxr", "lxrdh", "wz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new AdjustmentLogRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(AdjustmentLogRow); }
        }

        // hplr、cktjb_hz、rktjb_hz 三张表没有行类，也没有列
        public partial class hplrDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// With an empty InitClass the table starts with zero columns, so Rows.Add with any
            /// values throws until columns are added, for example by a fill or merge that brings
            /// its own schema.
            /// </summary>
            public hplrDataTable() { this.TableName = "hplr"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Without a NewRowFromBuilder override the rows are plain DataRow, so the indexer
            /// needs no cast and values are read by column name or ordinal.
            /// </summary>
            public global::System.Data.DataRow this[int index] { get { return this.Rows[index]; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new hplrDataTable(); }
            internal void InitVars() { }
            private void InitClass() { }
        }

        public partial class cktjb_hzDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Same shape as hplrDataTable: empty InitClass, plain DataRow rows, and CreateInstance
            /// so Clone and Copy return this type.
            /// </summary>
            public cktjb_hzDataTable() { this.TableName = "cktjb_hz"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public int Count { get { return this.Rows.Count; } }
            public global::System.Data.DataRow this[int index] { get { return this.Rows[index]; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new cktjb_hzDataTable(); }
            internal void InitVars() { }
            private void InitClass() { }
        }

        public partial class rktjb_hzDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Differs from cktjb_hzDataTable only in its TableName and class.
            /// </summary>
            public rktjb_hzDataTable() { this.TableName = "rktjb_hz"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public int Count { get { return this.Rows.Count; } }
            public global::System.Data.DataRow this[int index] { get { return this.Rows[index]; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new rktjb_hzDataTable(); }
            internal void InitVars() { }
            private void InitClass() { }
        }

        public partial class jjgz_mxbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// With 26 columns this is the widest table in the set; the getters follow InitClass
            /// order, scdh at ordinal 0 through bzxx at 25.
            /// </summary>
            public jjgz_mxbDataTable() { this.TableName = "jjgz_mxb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn scdhColumn { get { return base.Columns["scdh"]; } }
            public global::System.Data.DataColumn wgrqColumn { get { return base.Columns["wgrq"]; } }
            /// <summary>
            /// hpbm, hppm, ggxh and jldw at ordinals 2 to 5 are separate from bm, pm, gg and dw at
            /// ordinals 13 to 16, so one row carries both sets of values.
            /// </summary>
            public global::System.Data.DataColumn hpbmColumn { get { return base.Columns["hpbm"]; } }
            public global::System.Data.DataColumn hppmColumn { get { return base.Columns["hppm"]; } }
            public global::System.Data.DataColumn ggxhColumn { get { return base.Columns["ggxh"]; } }
            public global::System.Data.DataColumn jldwColumn { get { return base.Columns["jldw"]; } }
            public global::System.Data.DataColumn gxColumn { get { return base.Columns["gx"]; } }
            public global::System.Data.DataColumn grColumn { get { return base.Columns["gr"]; } }
            public global::System.Data.DataColumn wgslColumn { get { return base.Columns["wgsl"]; } }
            public global::System.Data.DataColumn gxdjColumn { get { return base.Columns["gxdj"]; } }
            /// <summary>
            /// jjgz at ordinal 10 lies between gxdj (9) and xdrq (11).
            /// </summary>
            public global::System.Data.DataColumn jjgzColumn { get { return base.Columns["jjgz"]; } }
            public global::System.Data.DataColumn xdrqColumn { get { return base.Columns["xdrq"]; } }
            public global::System.Data.DataColumn ddkhColumn { get { return base.Columns["ddkh"]; } }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn gxmcColumn { get { return base.Columns["gxmc"]; } }
            public global::System.Data.DataColumn jhslColumn { get { return base.Columns["jhsl"]; } }
            public global::System.Data.DataColumn ywcslColumn { get { return base.Columns["ywcsl"]; } }
            public global::System.Data.DataColumn wwcslColumn { get { return base.Columns["wwcsl"]; } }
            public global::System.Data.DataColumn scbmColumn { get { return base.Columns["scbm"]; } }
            public global::System.Data.DataColumn jbrColumn { get { return base.Columns["jbr"]; } }
            public global::System.Data.DataColumn djfzColumn { get { return base.Columns["djfz"]; } }
            public global::System.Data.DataColumn ysdhColumn { get { return base.Columns["ysdh"]; } }
            public global::System.Data.DataColumn bzxxColumn { get { return base.Columns["bzxx"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows are JjgzDetailRow, which also keeps its own detailTable field.
            /// </summary>
            public JjgzDetailRow this[int index] { get { return ((JjgzDetailRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new jjgz_mxbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// All 26 columns are text, including wgsl, gxdj and jjgz, so any product of quantity
            /// and rate has to be worked out after parsing; the table stores only the resulting
            /// string.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "scdh", "wgrq", "hpbm", "hppm", "ggxh", "jldw", "gx", "gr", "wgsl", "gxdj", "jjgz", "xdrq", "ddkh", "bm", "pm", "gg", "dw", "gxmc", "jhsl", "ywcsl", "wwcsl", "scbm", "jbr", "djfz", "ysdh", "bzxx" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new JjgzDetailRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(JjgzDetailRow); }
        }

        public partial class jjgz_hzbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Six text columns gr, wgsl, gxdj, jjgz, jbgz, gzhj at ordinals 0 to 5; the first four
            /// keys also exist in jjgz_mxbDataTable, at ordinals 7 to 10 there.
            /// </summary>
            public jjgz_hzbDataTable() { this.TableName = "jjgz_hzb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn grColumn { get { return base.Columns["gr"]; } }
            public global::System.Data.DataColumn wgslColumn { get { return base.Columns["wgsl"]; } }
            public global::System.Data.DataColumn gxdjColumn { get { return base.Columns["gxdj"]; } }
            public global::System.Data.DataColumn jjgzColumn { get { return base.Columns["jjgz"]; } }
            public global::System.Data.DataColumn jbgzColumn { get { return base.Columns["jbgz"]; } }
            public global::System.Data.DataColumn gzhjColumn { get { return base.Columns["gzhj"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Casts each row to JjgzSummaryRow, matching NewRowFromBuilder.
            /// </summary>
            public JjgzSummaryRow this[int index] { get { return ((JjgzSummaryRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new jjgz_hzbDataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "gr", "wgsl", "gxdj", "jjgz", "jbgz", "gzhj" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new JjgzSummaryRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(JjgzSummaryRow); }
        }

        public partial class sctzdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public sctzdDataTable() { this.TableName = "sctzd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            /// <summary>
            /// dgvMx_s01 to dgvMx_s04 are ordinals 8 to 11, but dgvMx_s05 is added last at ordinal
            /// 16, after jjgz, jhsl, dcgj and gx.
            /// </summary>
            public global::System.Data.DataColumn dgvMx_s01Column { get { return base.Columns["dgvMx_s01"]; } }
            public global::System.Data.DataColumn dgvMx_s02Column { get { return base.Columns["dgvMx_s02"]; } }
            public global::System.Data.DataColumn dgvMx_s03Column { get { return base.Columns["dgvMx_s03"]; } }
            public global::System.Data.DataColumn dgvMx_s04Column { get { return base.Columns["dgvMx_s04"]; } }
            public global::System.Data.DataColumn jjgzColumn { get { return base.Columns["jjgz"]; } }
            public global::System.Data.DataColumn jhslColumn { get { return base.Columns["jhsl"]; } }
            /// <summary>
            /// StdCostColumn returns dcgj at ordinal 14.
            /// </summary>
            public global::System.Data.DataColumn StdCostColumn { get { return base.Columns["dcgj"]; } }
            public global::System.Data.DataColumn gxColumn { get { return base.Columns["gx"]; } }
            public global::System.Data.DataColumn dgvMx_s05Column { get { return base.Columns["dgvMx_s05"]; } }
            public int Count { get { return this.Rows.Count; } }
            public sctzdRow this[int index] { get { return ((sctzdRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new sctzdDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// 17 text columns. The first eight, bm through bz, match the leading eight of rkd,
            /// ckd, khdd, cgdd and cgsqd, so code that fills those shared columns by ordinal works
            /// on each of these tables.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz", "dgvMx_s01", "dgvMx_s02", "dgvMx_s03", "dgvMx_s04", "jjgz", "jhsl", "dcgj", "gx", "dgvMx_s05" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new sctzdRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(sctzdRow); }
        }

        public partial class sctzdlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public sctzdlbDataTable() { this.TableName = "sctzdlb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn scdhColumn { get { return base.Columns["scdh"]; } }
            /// <summary>
            /// SourceNoColumn, IssueDateColumn, ExpectedDoneColumn and GroupColumn return ysdh,
            /// xdrq, yjwcrq and djfz; the other getters use the key found in their own names.
            /// </summary>
            public global::System.Data.DataColumn SourceNoColumn { get { return base.Columns["ysdh"]; } }
            public global::System.Data.DataColumn danzdy1Column { get { return base.Columns["danzdy1"]; } }
            public global::System.Data.DataColumn IssueDateColumn { get { return base.Columns["xdrq"]; } }
            public global::System.Data.DataColumn ExpectedDoneColumn { get { return base.Columns["yjwcrq"]; } }
            public global::System.Data.DataColumn ddkhColumn { get { return base.Columns["ddkh"]; } }
            public global::System.Data.DataColumn scbmColumn { get { return base.Columns["scbm"]; } }
            public global::System.Data.DataColumn scslColumn { get { return base.Columns["scsl"]; } }
            public global::System.Data.DataColumn jbrColumn { get { return base.Columns["jbr"]; } }
            public global::System.Data.DataColumn zdrColumn { get { return base.Columns["zdr"]; } }
            public global::System.Data.DataColumn shrColumn { get { return base.Columns["shr"]; } }
            public global::System.Data.DataColumn gxshrColumn { get { return base.Columns["gxshr"]; } }
            public global::System.Data.DataColumn jdrColumn { get { return base.Columns["jdr"]; } }
            public global::System.Data.DataColumn GroupColumn { get { return base.Columns["djfz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public sctzdlbRow this[int index] { get { return ((sctzdlbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new sctzdlbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// 14 text columns; scsl at ordinal 7 is the only quantity key, and djfz closes the
            /// list at ordinal 13.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "scdh", "ysdh", "danzdy1", "xdrq", "yjwcrq", "ddkh", "scbm", "scsl", "jbr", "zdr", "shr", "gxshr", "jdr", "djfz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new sctzdlbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(sctzdlbRow); }
        }

        public partial class khddDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Eight text columns with the same keys and order as cgddDataTable and cgsqdDataTable.
            /// </summary>
            public khddDataTable() { this.TableName = "khdd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public khddRow this[int index] { get { return ((khddRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new khddDataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new khddRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(khddRow); }
        }

        public partial class khddlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public khddlbDataTable() { this.TableName = "khddlb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn ddhmColumn { get { return base.Columns["ddhm"]; } }
            public global::System.Data.DataColumn ysdhColumn { get { return base.Columns["ysdh"]; } }
            public global::System.Data.DataColumn xdrqColumn { get { return base.Columns["xdrq"]; } }
            public global::System.Data.DataColumn yjjhrqColumn { get { return base.Columns["yjjhrq"]; } }
            public global::System.Data.DataColumn ddkhColumn { get { return base.Columns["ddkh"]; } }
            public global::System.Data.DataColumn ywryColumn { get { return base.Columns["ywry"]; } }
            public global::System.Data.DataColumn dgslColumn { get { return base.Columns["dgsl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn jbrColumn { get { return base.Columns["jbr"]; } }
            public global::System.Data.DataColumn zdrColumn { get { return base.Columns["zdr"]; } }
            public global::System.Data.DataColumn shrColumn { get { return base.Columns["shr"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn jdrColumn { get { return base.Columns["jdr"]; } }
            /// <summary>
            /// UnitPriceGroupColumn is djfz at ordinal 14.
            /// </summary>
            public global::System.Data.DataColumn UnitPriceGroupColumn { get { return base.Columns["djfz"]; } }
            /// <summary>
            /// ReferenceNumberColumn, OrderDateColumn and PlannedFinishDateColumn look up ysdh,
            /// xdrq and yjjhrq, the same keys as ysdhColumn, xdrqColumn and yjjhrqColumn above, so
            /// each pair returns the same DataColumn object: the table has 15 columns but 18
            /// getters.
            /// </summary>
            public global::System.Data.DataColumn ReferenceNumberColumn { get { return base.Columns["ysdh"]; } }
            public global::System.Data.DataColumn OrderDateColumn { get { return base.Columns["xdrq"]; } }
            public global::System.Data.DataColumn PlannedFinishDateColumn { get { return base.Columns["yjjhrq"]; } }
            public int Count { get { return this.Rows.Count; } }
            public khddlbRow this[int index] { get { return ((khddlbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new khddlbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Same 15 keys in the same order as cgsqdlbDataTable; cgddlbDataTable differs at
            /// ordinals 3 to 5, 7 and 8.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "ddhm", "ysdh", "xdrq", "yjjhrq", "ddkh", "ywry", "dgsl", "dj", "je", "jbr", "zdr", "shr", "z1", "jdr", "djfz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new khddlbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(khddlbRow); }
        }

        public partial class cgddDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public cgddDataTable() { this.TableName = "cgdd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public cgddRow this[int index] { get { return ((cgddRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new cgddDataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new cgddRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(cgddRow); }
        }

        public partial class cgddlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public cgddlbDataTable() { this.TableName = "cgddlb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn ddhmColumn { get { return base.Columns["ddhm"]; } }
            public global::System.Data.DataColumn SourceNumberColumn { get { return base.Columns["ysdh"]; } }
            public global::System.Data.DataColumn OrderDateColumn { get { return base.Columns["xdrq"]; } }
            /// <summary>
            /// ExpectedDeliveryDateColumn reads yjdhrq, not the yjjhrq key that khddlb and cgsqdlb
            /// use at the same ordinal 3.
            /// </summary>
            public global::System.Data.DataColumn ExpectedDeliveryDateColumn { get { return base.Columns["yjdhrq"]; } }
            /// <summary>
            /// SupplierNameColumn is xgdw at ordinal 4 and CustomerOrderNumberColumn is khddhm at
            /// ordinal 5, where khddlb has ddkh and ywry.
            /// </summary>
            public global::System.Data.DataColumn SupplierNameColumn { get { return base.Columns["xgdw"]; } }
            public global::System.Data.DataColumn CustomerOrderNumberColumn { get { return base.Columns["khddhm"]; } }
            public global::System.Data.DataColumn dgslColumn { get { return base.Columns["dgsl"]; } }
            /// <summary>
            /// ddj and dje take the places of dj and je in the sibling list tables, so a lookup for
            /// dj on this table returns null.
            /// </summary>
            public global::System.Data.DataColumn ddjColumn { get { return base.Columns["ddj"]; } }
            public global::System.Data.DataColumn djeColumn { get { return base.Columns["dje"]; } }
            public global::System.Data.DataColumn jbrColumn { get { return base.Columns["jbr"]; } }
            public global::System.Data.DataColumn zdrColumn { get { return base.Columns["zdr"]; } }
            public global::System.Data.DataColumn shrColumn { get { return base.Columns["shr"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn jdrColumn { get { return base.Columns["jdr"]; } }
            /// <summary>
            /// OrderNoteColumn returns djfz, the key khddlbDataTable exposes as
            /// UnitPriceGroupColumn.
            /// </summary>
            public global::System.Data.DataColumn OrderNoteColumn { get { return base.Columns["djfz"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows are PurchaseOrderLineRow, the type NewRowFromBuilder and GetRowType name.
            /// </summary>
            public PurchaseOrderLineRow this[int index] { get { return ((PurchaseOrderLineRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new cgddlbDataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "ddhm", "ysdh", "xdrq", "yjdhrq", "xgdw", "khddhm", "dgsl", "ddj", "dje", "jbr", "zdr", "shr", "z1", "jdr", "djfz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PurchaseOrderLineRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(PurchaseOrderLineRow); }
        }

        // khddfx 的行类是 CustomerOrderShareRow（列 dj、je、kcs、xcs、bz）
        public partial class khddfxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public khddfxDataTable() { this.TableName = "khddfx"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            /// <summary>
            /// kcs and xcs are ordinals 2 and 3, between je and bz.
            /// </summary>
            public global::System.Data.DataColumn kcsColumn { get { return base.Columns["kcs"]; } }
            public global::System.Data.DataColumn xcsColumn { get { return base.Columns["xcs"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public CustomerOrderShareRow this[int index] { get { return ((CustomerOrderShareRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new khddfxDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Five text columns dj, je, kcs, xcs, bz at ordinals 0 to 4.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "dj", "je", "kcs", "xcs", "bz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CustomerOrderShareRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CustomerOrderShareRow); }
        }

        public partial class cgsqdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public cgsqdDataTable() { this.TableName = "cgsqd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn slColumn { get { return base.Columns["sl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows are PurchaseRequestRow; the eight-column schema matches khdd and cgdd.
            /// </summary>
            public PurchaseRequestRow this[int index] { get { return ((PurchaseRequestRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new cgsqdDataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "sl", "dj", "je", "bz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PurchaseRequestRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(PurchaseRequestRow); }
        }

        public partial class cgsqdlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public cgsqdlbDataTable() { this.TableName = "cgsqdlb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn ddhmColumn { get { return base.Columns["ddhm"]; } }
            /// <summary>
            /// SourceOrderNoColumn, OrderDateColumn and CompletionDateColumn are ysdh, xdrq and
            /// yjjhrq; unlike khddlbDataTable, no second getter points at the same key.
            /// </summary>
            public global::System.Data.DataColumn SourceOrderNoColumn { get { return base.Columns["ysdh"]; } }
            public global::System.Data.DataColumn OrderDateColumn { get { return base.Columns["xdrq"]; } }
            public global::System.Data.DataColumn CompletionDateColumn { get { return base.Columns["yjjhrq"]; } }
            public global::System.Data.DataColumn ddkhColumn { get { return base.Columns["ddkh"]; } }
            public global::System.Data.DataColumn ywryColumn { get { return base.Columns["ywry"]; } }
            public global::System.Data.DataColumn dgslColumn { get { return base.Columns["dgsl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn jbrColumn { get { return base.Columns["jbr"]; } }
            public global::System.Data.DataColumn zdrColumn { get { return base.Columns["zdr"]; } }
            public global::System.Data.DataColumn shrColumn { get { return base.Columns["shr"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn jdrColumn { get { return base.Columns["jdr"]; } }
            /// <summary>
            /// PriceGroupColumn returns djfz; scwgjdDataTable uses the same property name for the
            /// same key.
            /// </summary>
            public global::System.Data.DataColumn PriceGroupColumn { get { return base.Columns["djfz"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows here are ProductionOrderRow, created by NewRowFromBuilder below.
            /// </summary>
            public ProductionOrderRow this[int index] { get { return ((ProductionOrderRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new cgsqdlbDataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "ddhm", "ysdh", "xdrq", "yjjhrq", "ddkh", "ywry", "dgsl", "dj", "je", "jbr", "zdr", "shr", "z1", "jdr", "djfz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProductionOrderRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ProductionOrderRow); }
        }

        public partial class scwgjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// 20 text columns with dw first and the product keys bm, pm, gg last at ordinals 17 to
            /// 19, the opposite of most tables in this set.
            /// </summary>
            public scwgjdDataTable() { this.TableName = "scwgjd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn dslColumn { get { return base.Columns["dsl"]; } }
            /// <summary>
            /// ywc and wwc at ordinals 2 and 3 follow dsl; all three are strings, so arithmetic
            /// across them needs parsing first.
            /// </summary>
            public global::System.Data.DataColumn ywcColumn { get { return base.Columns["ywc"]; } }
            public global::System.Data.DataColumn wwcColumn { get { return base.Columns["wwc"]; } }
            public global::System.Data.DataColumn SourceOrderNoColumn { get { return base.Columns["ysdh"]; } }
            /// <summary>
            /// rq2 at ordinal 5 is a separate column from rq at ordinal 15.
            /// </summary>
            public global::System.Data.DataColumn rq2Column { get { return base.Columns["rq2"]; } }
            public global::System.Data.DataColumn jbrColumn { get { return base.Columns["jbr"]; } }
            public global::System.Data.DataColumn zdrColumn { get { return base.Columns["zdr"]; } }
            public global::System.Data.DataColumn shrColumn { get { return base.Columns["shr"]; } }
            public global::System.Data.DataColumn jdrColumn { get { return base.Columns["jdr"]; } }
            public global::System.Data.DataColumn PriceGroupColumn { get { return base.Columns["djfz"]; } }
            public global::System.Data.DataColumn ryColumn { get { return base.Columns["ry"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn dhColumn { get { return base.Columns["dh"]; } }
            public global::System.Data.DataColumn rqColumn { get { return base.Columns["rq"]; } }
            /// <summary>
            /// ModifyingUnitColumn is key xgdw at ordinal 16.
            /// </summary>
            public global::System.Data.DataColumn ModifyingUnitColumn { get { return base.Columns["xgdw"]; } }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public int Count { get { return this.Rows.Count; } }
            public OutsourceProgressRow this[int index] { get { return ((OutsourceProgressRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new scwgjdDataTable(); }
            internal void InitVars() { }
            private void InitClass() { foreach (string c in new string[] { "dw", "dsl", "ywc", "wwc", "ysdh", "rq2", "jbr", "zdr", "shr", "jdr", "djfz", "ry", "dj", "je", "dh", "rq", "xgdw", "bm", "pm", "gg" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new OutsourceProgressRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(OutsourceProgressRow); }
        }

        public partial class sccbfxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public sccbfxDataTable() { this.TableName = "sccbfx"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            /// <summary>
            /// yclcb, jgcb, shl, fd and sccb are ordinals 5 to 9, stored as text like every other
            /// column here.
            /// </summary>
            public global::System.Data.DataColumn yclcbColumn { get { return base.Columns["yclcb"]; } }
            public global::System.Data.DataColumn jgcbColumn { get { return base.Columns["jgcb"]; } }
            public global::System.Data.DataColumn shlColumn { get { return base.Columns["shl"]; } }
            public global::System.Data.DataColumn fdColumn { get { return base.Columns["fd"]; } }
            public global::System.Data.DataColumn sccbColumn { get { return base.Columns["sccb"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zdy1Column { get { return base.Columns["zdy1"]; } }
            public global::System.Data.DataColumn zdy2Column { get { return base.Columns["zdy2"]; } }
            public global::System.Data.DataColumn zdy3Column { get { return base.Columns["zdy3"]; } }
            public int Count { get { return this.Rows.Count; } }
            public sccbfxRow this[int index] { get { return ((sccbfxRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new sccbfxDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// 14 columns; zdy1 to zdy3 end the list at ordinals 11 to 13, unlike hpzl where bz
            /// splits them.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "dw", "lb", "yclcb", "jgcb", "shl", "fd", "sccb", "bz", "zdy1", "zdy2", "zdy3" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new sccbfxRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(sccbfxRow); }
        }

        public partial class khddjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Unlike the other tables, columns are held in fields rather than looked up by key;
            /// the getters below return these fields, so each getter returns null until its field
            /// is assigned.
            /// </summary>
            private global::System.Data.DataColumn columndh, orderDateColumn, companyColumn, columnbm, columnpm, columngg, columndw, columndsl, completedQuantityColumn, pendingQuantityColumn, deliveryNumberColumn, deliveryDateColumn, columnjbr, createdByColumn, columnshr, columnjdr, orderNoteColumn, columnry, columndj, columnje;
            /// <summary>
            /// Invocation lists for the four row-change events, typed as
            /// khddjdRowChangeEventHandler; each stays null while nothing is subscribed.
            /// </summary>
            private khddjdRowChangeEventHandler changedHandlers, changingHandlers, deletedHandlers, deletingHandlers;
            public khddjdDataTable() { this.TableName = "khddjd"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn dhColumn { get { return this.columndh; } }
            /// <summary>
            /// rqColumn returns orderDateColumn and CustomerNameColumn returns companyColumn;
            /// getter and field names differ, so follow the field when changing either.
            /// </summary>
            public global::System.Data.DataColumn rqColumn { get { return this.orderDateColumn; } }
            public global::System.Data.DataColumn CustomerNameColumn { get { return this.companyColumn; } }
            public global::System.Data.DataColumn bmColumn { get { return this.columnbm; } }
            public global::System.Data.DataColumn pmColumn { get { return this.columnpm; } }
        }

        public partial class ysfkmxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Each field holds the combined subscribers of one of the four events below and stays
            /// null while nothing is subscribed.
            /// </summary>
            private ysfkmxRowChangeEventHandler ledgerRowChangedHandler, ledgerRowChangingHandler, ledgerRowDeletedHandler, ledgerRowDeletingHandler;
            public ysfkmxDataTable() { this.TableName = "ysfkmx"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            /// <summary>
            /// The custom add and remove accessors combine into the ledger fields with += and -=;
            /// removing a handler that was never added leaves the field unchanged.
            /// </summary>
            public event ysfkmxRowChangeEventHandler ysfkmxRowChanging { add { this.ledgerRowChangingHandler += value; } remove { this.ledgerRowChangingHandler -= value; } }
            public event ysfkmxRowChangeEventHandler ysfkmxRowChanged { add { this.ledgerRowChangedHandler += value; } remove { this.ledgerRowChangedHandler -= value; } }
            public event ysfkmxRowChangeEventHandler ysfkmxRowDeleting { add { this.ledgerRowDeletingHandler += value; } remove { this.ledgerRowDeletingHandler -= value; } }
            public event ysfkmxRowChangeEventHandler ysfkmxRowDeleted { add { this.ledgerRowDeletedHandler += value; } remove { this.ledgerRowDeletedHandler -= value; } }
            /// <summary>
            /// Field01Column, Field03Column, Field04Column and Field06Column return xgdw, fsrq,
            /// ywlx and bczjysf; the other getters follow their keys.
            /// </summary>
            public global::System.Data.DataColumn Field01Column { get { return base.Columns["xgdw"]; } }
            public global::System.Data.DataColumn djhmColumn { get { return base.Columns["djhm"]; } }
            public global::System.Data.DataColumn Field03Column { get { return base.Columns["fsrq"]; } }
            public global::System.Data.DataColumn Field04Column { get { return base.Columns["ywlx"]; } }
            public global::System.Data.DataColumn sqysfColumn { get { return base.Columns["sqysf"]; } }
            public global::System.Data.DataColumn Field06Column { get { return base.Columns["bczjysf"]; } }
            public global::System.Data.DataColumn bcysfColumn { get { return base.Columns["bcysf"]; } }
            /// <summary>
            /// d01 to d04 sit at ordinals 7 to 10, between bcysf and qmysf.
            /// </summary>
            public global::System.Data.DataColumn d01Column { get { return base.Columns["d01"]; } }
            public global::System.Data.DataColumn d02Column { get { return base.Columns["d02"]; } }
            public global::System.Data.DataColumn d03Column { get { return base.Columns["d03"]; } }
            public global::System.Data.DataColumn d04Column { get { return base.Columns["d04"]; } }
            public global::System.Data.DataColumn qmysfColumn { get { return base.Columns["qmysf"]; } }
            public int Count { get { return this.Rows.Count; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new ysfkmxDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// 12 text columns from xgdw at ordinal 0 to qmysf at ordinal 11.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "xgdw", "djhm", "fsrq", "ywlx", "sqysf", "bczjysf", "bcysf", "d01", "d02", "d03", "d04", "qmysf" }) base.Columns.Add(c, typeof(string)); }
            /// <summary>
            /// Casts Rows[index] to ItemRow; an index outside 0 to Count-1 throws
            /// IndexOutOfRangeException from Rows.
            /// </summary>
            public ItemRow this[int index] { get { return ((ItemRow)(this.Rows[index])); } }
        }

        // khddlbRow 在 printds.OrderRows.Designer.cs 里的部分经 customerOrderTable 读表
        public partial class khddlbRow : global::System.Data.DataRow {
            private khddlbDataTable customerOrderTable { get { return this.tablekhddlb; } }
        }

        public partial class JjgzDetailRow : global::System.Data.DataRow {
            private jjgz_mxbDataTable detailTable;
        }

        public partial class CustomerOrderShareRow : global::System.Data.DataRow {
            private khddfxDataTable tablekhddfx;
            /// <summary>
            /// The cast relies on the builder coming from khddfxDataTable.NewRowFromBuilder; a row
            /// built for any other table type throws InvalidCastException here. Caching the typed
            /// table spares a cast in each later member access.
            /// </summary>
            internal CustomerOrderShareRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablekhddfx = ((khddfxDataTable)(this.Table)); }
        }

        /// <summary>
        /// Unlike the partial row types, PurchaseOrderRow is a complete class; its constructor is
        /// internal, so code outside this assembly cannot create one directly.
        /// </summary>
        public class PurchaseOrderRow : global::System.Data.DataRow {
            private cgddjdDataTable tablecgddjd;
            /// <summary>
            /// Caches this.Table as cgddjdDataTable; the cast throws InvalidCastException if the
            /// row belongs to a table of another type.
            /// </summary>
            internal PurchaseOrderRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablecgddjd = ((cgddjdDataTable)(this.Table)); }
        }

        /// <summary>
        /// Delegate type for jccmxb row-change events, taking the sender and a
        /// jccmxbRowChangeEvent.
        /// </summary>
        public delegate void jccmxbRowChangeEventHandler(object sender, jccmxbRowChangeEvent e);

        public delegate void khddjdRowChangeEventHandler(object sender, khddjdRowChangeEvent e);
        /// <summary>
        /// Event arguments pairing a CustomerOrderRow with its DataRowAction; both are set once in
        /// the constructor and exposed read-only.
        /// </summary>
        public class khddjdRowChangeEvent : global::System.EventArgs {
            private CustomerOrderRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public khddjdRowChangeEvent(CustomerOrderRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public CustomerOrderRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void cgddjdRowChangeEventHandler(object sender, cgddjdRowChangeEvent e);
        /// <summary>
        /// Same shape for cgddjd, carrying a PurchaseOrderRow, whose constructor above casts its
        /// table to cgddjdDataTable.
        /// </summary>
        public class cgddjdRowChangeEvent : global::System.EventArgs {
            private PurchaseOrderRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public cgddjdRowChangeEvent(PurchaseOrderRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public PurchaseOrderRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void ysfkmxRowChangeEventHandler(object sender, ysfkmxRowChangeEvent e);
        /// <summary>
        /// ysfkmxDataTable's four event accessors take this delegate; the arguments pair an
        /// ItemRow, the same type its indexer returns, with the DataRowAction.
        /// </summary>
        public class ysfkmxRowChangeEvent : global::System.EventArgs {
            private ItemRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ysfkmxRowChangeEvent(ItemRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public ItemRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
