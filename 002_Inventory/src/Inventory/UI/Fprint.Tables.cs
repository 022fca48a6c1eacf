// Fprint：数据集构造、各表及行事件
namespace Inventory.UI {
    public partial class Fprint : global::System.Data.DataSet {
        /// <summary>
        /// Each table field is created once in InitClass and returned by its property, so the
        /// property and the Tables collection hold the same instance.
        /// </summary>
        private sfkdjlbDataTable tablesfkdjlb;
        private khddjhjdDataTable tablekhddjhjd;
        private cgdddhjdDataTable tablecgdddhjd;
        private cpwgjdDataTable tablecpwgjd;
        private gxwgjdDataTable tablegxwgjd;
        private sctzdmxDataTable tablesctzdmx;
        private ckchtjbDataTable tableckchtjb;
        private gxfplbDataTable tablegxfplb;
        private hpzlDataTable tablehpzl;
        private jccmxbDataTable tablejccmxb;
        private jcchzbDataTable tablejcchzb;
        private ckmxbDataTable tableckmxb;
        private hpzlbomDataTable tablehpzlbom;
        private hpzlgxbDataTable tablehpzlgxb;
        /// <summary>
        /// BeginInit and EndInit, the ISupportInitialize pair on DataSet, bracket InitClass so all
        /// tables are set up inside one initialisation.
        /// </summary>
        public Fprint() { this.BeginInit(); this.InitClass(); this.EndInit(); }
        private void InitClass() {
            // DataSetName and Namespace name the root element and its namespace when the set is
            // written with WriteXml or WriteXmlSchema; an empty Prefix writes no namespace prefix.
            this.DataSetName = "Fprint";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Fprint.xsd";
            // With EnforceConstraints true, any unique or foreign-key constraint on these tables
            // is checked as rows change. This method adds no constraint itself.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialisation of the set carry the schema along with the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables are added in a fixed order, so Tables[0] is sfkdjlb and Tables[13] is
            // hpzlgxb; any lookup by number depends on this order.
            this.tablesfkdjlb = new sfkdjlbDataTable();
            base.Tables.Add(this.tablesfkdjlb);
            this.tablekhddjhjd = new khddjhjdDataTable();
            base.Tables.Add(this.tablekhddjhjd);
            this.tablecgdddhjd = new cgdddhjdDataTable();
            base.Tables.Add(this.tablecgdddhjd);
            this.tablecpwgjd = new cpwgjdDataTable();
            base.Tables.Add(this.tablecpwgjd);
            this.tablegxwgjd = new gxwgjdDataTable();
            base.Tables.Add(this.tablegxwgjd);
            this.tablesctzdmx = new sctzdmxDataTable();
            base.Tables.Add(this.tablesctzdmx);
            this.tableckchtjb = new ckchtjbDataTable();
            base.Tables.Add(this.tableckchtjb);
            this.tablegxfplb = new gxfplbDataTable();
            base.Tables.Add(this.tablegxfplb);
            // Every TableName set in the table constructors must be unique here, since Tables.Add
            // throws DuplicateNameException for a second table with the same name and namespace.
            this.tablehpzl = new hpzlDataTable();
            base.Tables.Add(this.tablehpzl);
            this.tablejccmxb = new jccmxbDataTable();
            base.Tables.Add(this.tablejccmxb);
            this.tablejcchzb = new jcchzbDataTable();
            base.Tables.Add(this.tablejcchzb);
            this.tableckmxb = new ckmxbDataTable();
            base.Tables.Add(this.tableckmxb);
            this.tablehpzlbom = new hpzlbomDataTable();
            base.Tables.Add(this.tablehpzlbom);
            this.tablehpzlgxb = new hpzlgxbDataTable();
            base.Tables.Add(this.tablehpzlgxb);
        }
        /// <summary>
        /// Read-only accessors return the stored fields; Tables["hpzl"] and hpzl return the same
        /// object.
        /// </summary>
        public sfkdjlbDataTable sfkdjlb { get { return this.tablesfkdjlb; } }
        public khddjhjdDataTable khddjhjd { get { return this.tablekhddjhjd; } }
        public cgdddhjdDataTable cgdddhjd { get { return this.tablecgdddhjd; } }
        public cpwgjdDataTable cpwgjd { get { return this.tablecpwgjd; } }
        public gxwgjdDataTable gxwgjd { get { return this.tablegxwgjd; } }
        public sctzdmxDataTable sctzdmx { get { return this.tablesctzdmx; } }
        public ckchtjbDataTable ckchtjb { get { return this.tableckchtjb; } }
        public gxfplbDataTable gxfplb { get { return this.tablegxfplb; } }
        public hpzlDataTable hpzl { get { return this.tablehpzl; } }
        public jccmxbDataTable jccmxb { get { return this.tablejccmxb; } }
        public jcchzbDataTable jcchzb { get { return this.tablejcchzb; } }
        public ckmxbDataTable ckmxb { get { return this.tableckmxb; } }
        public hpzlbomDataTable hpzlbom { get { return this.tablehpzlbom; } }
        public hpzlgxbDataTable hpzlgxb { get { return this.tablehpzlgxb; } }

        public partial class hpzlDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// TableName is set before BeginInit, so the table already carries its name while
            /// InitClass adds the columns.
            /// </summary>
            public hpzlDataTable() { this.TableName = "hpzl"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            /// <summary>
            /// Column properties look the column up by name on every call. DataColumnCollection
            /// returns null for an absent name, so a renamed column makes its property return null.
            /// </summary>
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn csslColumn { get { return base.Columns["cssl"]; } }
            public global::System.Data.DataColumn csjeColumn { get { return base.Columns["csje"]; } }
            /// <summary>
            /// Property names differ from column names here: StockPriceColumn returns kcjj,
            /// LastInboundPriceColumn returns zjrkj and MaxStockColumn returns zgkc.
            /// </summary>
            public global::System.Data.DataColumn StockPriceColumn { get { return base.Columns["kcjj"]; } }
            public global::System.Data.DataColumn LastInboundPriceColumn { get { return base.Columns["zjrkj"]; } }
            public global::System.Data.DataColumn zjckjColumn { get { return base.Columns["zjckj"]; } }
            public global::System.Data.DataColumn zdkcColumn { get { return base.Columns["zdkc"]; } }
            public global::System.Data.DataColumn MaxStockColumn { get { return base.Columns["zgkc"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zdy1Column { get { return base.Columns["zdy1"]; } }
            public global::System.Data.DataColumn zdy2Column { get { return base.Columns["zdy2"]; } }
            public global::System.Data.DataColumn zdy3Column { get { return base.Columns["zdy3"]; } }
            public global::System.Data.DataColumn zlColumn { get { return base.Columns["zl"]; } }
            /// <summary>
            /// Count is Rows.Count, which still includes rows marked Deleted until AcceptChanges
            /// removes them.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The cast to GoodsRow holds because NewRowFromBuilder makes every row of this table a
            /// GoodsRow; an index outside 0 to Count - 1 throws from Rows.
            /// </summary>
            public GoodsRow this[int index] { get { return ((GoodsRow)(this.Rows[index])); } }
            /// <summary>
            /// Enumerating the table yields its rows typed as object, so foreach over the table
            /// needs a cast to use row members.
            /// </summary>
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// Clone and Copy build the new table through CreateInstance, so copies keep this type,
            /// its columns and its row class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new hpzlDataTable(); }
            /// <summary>
            /// Nothing needs rebinding, because the column properties read by name instead of from
            /// cached fields.
            /// </summary>
            internal void InitVars() { }
            /// <summary>
            /// All 17 columns are strings, so numbers arrive already formatted and sort as text: in
            /// a sort on cssl, "10" comes before "9".
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "lb", "dw", "cssl", "csje", "kcjj", "zjrkj", "zjckj", "zdkc", "zgkc", "bz", "zdy1", "zdy2", "zdy3", "zl" }) base.Columns.Add(c, typeof(string)); }
            /// <summary>
            /// DataTable calls this for every new row, so NewRow and Rows.Add with an object array
            /// both produce GoodsRow instances.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new GoodsRow(builder); }
            /// <summary>
            /// GetRowType tells DataTable which class to use when it builds typed row arrays, such
            /// as the results of Select.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(GoodsRow); }
        }

        public partial class jccmxbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Eighteen string columns: the product fields, then dh, rq and xgdw, then three groups
            /// of sl, dj and je values prefixed r, c and y, and bz last.
            /// </summary>
            public jccmxbDataTable() { this.TableName = "jccmxb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public global::System.Data.DataColumn ggColumn { get { return base.Columns["gg"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn dwColumn { get { return base.Columns["dw"]; } }
            public global::System.Data.DataColumn dhColumn { get { return base.Columns["dh"]; } }
            public global::System.Data.DataColumn rqColumn { get { return base.Columns["rq"]; } }
            public global::System.Data.DataColumn xgdwColumn { get { return base.Columns["xgdw"]; } }
            public global::System.Data.DataColumn rslColumn { get { return base.Columns["rsl"]; } }
            public global::System.Data.DataColumn rdjColumn { get { return base.Columns["rdj"]; } }
            public global::System.Data.DataColumn rjeColumn { get { return base.Columns["rje"]; } }
            public global::System.Data.DataColumn cslColumn { get { return base.Columns["csl"]; } }
            public global::System.Data.DataColumn cdjColumn { get { return base.Columns["cdj"]; } }
            public global::System.Data.DataColumn cjeColumn { get { return base.Columns["cje"]; } }
            public global::System.Data.DataColumn yslColumn { get { return base.Columns["ysl"]; } }
            public global::System.Data.DataColumn ydjColumn { get { return base.Columns["ydj"]; } }
            public global::System.Data.DataColumn yjeColumn { get { return base.Columns["yje"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The indexer returns StockDetailRow, since NewRowFromBuilder creates every row as
            /// that class.
            /// </summary>
            public StockDetailRow this[int index] { get { return ((StockDetailRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new jccmxbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Column order sets the ordinals, so Rows.Add with an object array must give values in
            /// exactly this order, starting with bm and ending with bz.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "lb", "dw", "dh", "rq", "xgdw", "rsl", "rdj", "rje", "csl", "cdj", "cje", "ysl", "ydj", "yje", "bz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new StockDetailRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(StockDetailRow); }
        }

        public partial class jcchzbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public jcchzbDataTable() { this.TableName = "jcchzb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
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
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public global::System.Data.DataColumn zdy1Column { get { return base.Columns["zdy1"]; } }
            public global::System.Data.DataColumn zdy2Column { get { return base.Columns["zdy2"]; } }
            public global::System.Data.DataColumn zdy3Column { get { return base.Columns["zdy3"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows are jcchzbRow because NewRowFromBuilder below creates them that way.
            /// </summary>
            public jcchzbRow this[int index] { get { return ((jcchzbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new jcchzbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Seventeen string columns, with zdy1 to zdy3 added last after bz, the same tail that
            /// hpzl uses.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "bm", "pm", "gg", "lb", "dw", "sqsl", "sqje", "rsl", "rje", "csl", "cje", "jcsl", "jcje", "bz", "zdy1", "zdy2", "zdy3" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new jcchzbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(jcchzbRow); }
        }

        public partial class ckmxbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// ckmxb carries only seven columns: dh, rq, ysdh, xgdw and djfz, then bm and pm.
            /// </summary>
            public ckmxbDataTable() { this.TableName = "ckmxb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn dhColumn { get { return base.Columns["dh"]; } }
            public global::System.Data.DataColumn rqColumn { get { return base.Columns["rq"]; } }
            public global::System.Data.DataColumn ysdhColumn { get { return base.Columns["ysdh"]; } }
            public global::System.Data.DataColumn xgdwColumn { get { return base.Columns["xgdw"]; } }
            public global::System.Data.DataColumn djfzColumn { get { return base.Columns["djfz"]; } }
            public global::System.Data.DataColumn bmColumn { get { return base.Columns["bm"]; } }
            public global::System.Data.DataColumn pmColumn { get { return base.Columns["pm"]; } }
            public int Count { get { return this.Rows.Count; } }
            public ckmxbRow this[int index] { get { return ((ckmxbRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new ckmxbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// A row can only hold these seven fields; reading or writing any other name through
            /// the row's string indexer throws ArgumentException.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "dh", "rq", "ysdh", "xgdw", "djfz", "bm", "pm" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ckmxbRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ckmxbRow); }
        }

        public partial class hpzlbomDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public hpzlbomDataTable() { this.TableName = "hpzlbom"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            /// <summary>
            /// Column properties follow the pj prefix of the column names they look up; pjylColumn
            /// returns the pjyl column.
            /// </summary>
            public global::System.Data.DataColumn pjbmColumn { get { return base.Columns["pjbm"]; } }
            public global::System.Data.DataColumn pjpmggColumn { get { return base.Columns["pjpmgg"]; } }
            public global::System.Data.DataColumn pjdwColumn { get { return base.Columns["pjdw"]; } }
            public global::System.Data.DataColumn pjylColumn { get { return base.Columns["pjyl"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn jeColumn { get { return base.Columns["je"]; } }
            public global::System.Data.DataColumn pjbzColumn { get { return base.Columns["pjbz"]; } }
            public global::System.Data.DataColumn hpz1Column { get { return base.Columns["hpz1"]; } }
            public global::System.Data.DataColumn hpz2Column { get { return base.Columns["hpz2"]; } }
            public global::System.Data.DataColumn hpz3Column { get { return base.Columns["hpz3"]; } }
            public global::System.Data.DataColumn szz1Column { get { return base.Columns["szz1"]; } }
            public global::System.Data.DataColumn szz2Column { get { return base.Columns["szz2"]; } }
            public global::System.Data.DataColumn kcsColumn { get { return base.Columns["kcs"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The indexer casts to MaterialBomRow, the class NewRowFromBuilder below creates.
            /// </summary>
            public MaterialBomRow this[int index] { get { return ((MaterialBomRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new hpzlbomDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Thirteen string columns. dj and je are plain text here, so any amount has to be
            /// computed and formatted before a row is filled.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "pjbm", "pjpmgg", "pjdw", "pjyl", "dj", "je", "pjbz", "hpz1", "hpz2", "hpz3", "szz1", "szz2", "kcs" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new MaterialBomRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(MaterialBomRow); }
        }

        public partial class hpzlgxbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public hpzlgxbDataTable() { this.TableName = "hpzlgxb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn gxmcColumn { get { return base.Columns["gxmc"]; } }
            public global::System.Data.DataColumn djColumn { get { return base.Columns["dj"]; } }
            public global::System.Data.DataColumn gxbzColumn { get { return base.Columns["gxbz"]; } }
            public global::System.Data.DataColumn hpz1Column { get { return base.Columns["hpz1"]; } }
            public global::System.Data.DataColumn hpz2Column { get { return base.Columns["hpz2"]; } }
            public global::System.Data.DataColumn hpz3Column { get { return base.Columns["hpz3"]; } }
            public global::System.Data.DataColumn szz1Column { get { return base.Columns["szz1"]; } }
            public global::System.Data.DataColumn szz2Column { get { return base.Columns["szz2"]; } }
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The indexer casts to ProcessRouteRow, matching NewRowFromBuilder below.
            /// </summary>
            public ProcessRouteRow this[int index] { get { return ((ProcessRouteRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new hpzlgxbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Eight string columns. The last five, hpz1 to hpz3 and szz1 and szz2, use the same
            /// names as the tail of hpzlbom.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "gxmc", "dj", "gxbz", "hpz1", "hpz2", "hpz3", "szz1", "szz2" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProcessRouteRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ProcessRouteRow); }
        }

        public partial class sfkdjlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Unlike the name-lookup tables above, this table keeps its columns in private fields.
            /// The four handler fields hold subscribers to its row-change events.
            /// </summary>
            private global::System.Data.DataColumn voucherNoColumn, occurDateColumn, relatedUnitColumn, columnje, columnjbr, makerColumn, custom1Column, custom2Column, custom3Column, modifiedTimeColumn, remarkColumn, columnst, businessTypeColumn, columnshr;
            private sfkdjlbRowChangeEventHandler voucherRowChangedHandler, voucherRowChangingHandler, voucherRowDeletedHandler, voucherRowDeletingHandler;
            public sfkdjlbDataTable() { this.TableName = "sfkdjlb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
        }

        public partial class khddjhjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// These properties return cached column fields rather than looking the column up by
            /// name: ysdhColumn returns sourceOrderNoColumn, djfzColumn returns priceBasisColumn
            /// and xgdwColumn returns relatedUnitColumn.
            /// </summary>
            public global::System.Data.DataColumn ysdhColumn { get { return this.sourceOrderNoColumn; } }
            public global::System.Data.DataColumn djfzColumn { get { return this.priceBasisColumn; } }
            public global::System.Data.DataColumn xgdwColumn { get { return this.relatedUnitColumn; } }
        }

        public partial class gxwgjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// xdrqColumn returns dateColumn, the field that InitClass below fills with the xdrq
            /// column.
            /// </summary>
            public global::System.Data.DataColumn xdrqColumn { get { return this.dateColumn; } }
            private void InitClass() {
                // Each column is created, stored in its field and added to the collection in one
                // expression, so field and collection share one instance. MappingType.Element
                // writes the column as a child element in XML, and the null expression means no
                // computed value.
                base.Columns.Add(this.columnscdh = new global::System.Data.DataColumn("scdh", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.dateColumn = new global::System.Data.DataColumn("xdrq", typeof(string), null, global::System.Data.MappingType.Element));
                // The field name and the column name differ here: orderNumberColumn holds the ddkh
                // column.
                base.Columns.Add(this.orderNumberColumn = new global::System.Data.DataColumn("ddkh", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnbm = new global::System.Data.DataColumn("bm", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnpm = new global::System.Data.DataColumn("pm", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngg = new global::System.Data.DataColumn("gg", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnlb = new global::System.Data.DataColumn("lb", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnz1 = new global::System.Data.DataColumn("z1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnz2 = new global::System.Data.DataColumn("z2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnz3 = new global::System.Data.DataColumn("z3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columndw = new global::System.Data.DataColumn("dw", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngx = new global::System.Data.DataColumn("gx", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columngxmc = new global::System.Data.DataColumn("gxmc", typeof(string), null, global::System.Data.MappingType.Element));
                // jhsl, ywcsl, wwcsl and bhgsl are stored as strings like the other columns, 23 in
                // all.
                base.Columns.Add(this.plannedQuantityColumn = new global::System.Data.DataColumn("jhsl", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.completedQuantityColumn = new global::System.Data.DataColumn("ywcsl", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.processUnitPriceColumn = new global::System.Data.DataColumn("gxdj", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.pieceRateColumn = new global::System.Data.DataColumn("jjgz", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.incompleteQuantityColumn = new global::System.Data.DataColumn("wwcsl", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnscbm = new global::System.Data.DataColumn("scbm", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.acceptanceNumberColumn = new global::System.Data.DataColumn("ysdh", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.columnjbr = new global::System.Data.DataColumn("jbr", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(this.unitCostColumn = new global::System.Data.DataColumn("djfz", typeof(string), null, global::System.Data.MappingType.Element));
                // Column order is fixed by the order of these Add calls: scdh is ordinal 0 and
                // bhgsl ordinal 22.
                base.Columns.Add(this.rejectedQuantityColumn = new global::System.Data.DataColumn("bhgsl", typeof(string), null, global::System.Data.MappingType.Element));
            }
            /// <summary>
            /// Every row in this table is a ProductionRow, which the casts in the event overrides
            /// below rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProductionRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ProductionRow); }
            /// <summary>
            /// Base handling runs first, then the typed event fires with the row cast to
            /// ProductionRow and the same DataRowAction; without a subscriber nothing more happens.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) { base.OnRowChanged(e); if ((this.processReportRowChangedHandler != null)) { this.processReportRowChangedHandler(this, new gxwgjdRowChangeEvent(((ProductionRow)(e.Row)), e.Action)); } }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) { base.OnRowChanging(e); if ((this.processReportRowChangingHandler != null)) { this.processReportRowChangingHandler(this, new gxwgjdRowChangeEvent(((ProductionRow)(e.Row)), e.Action)); } }
            /// <summary>
            /// In a Deleted handler the row's current values can no longer be read and
            /// DeletedRowInaccessibleException is thrown, so handlers should read
            /// DataRowVersion.Original there.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) { base.OnRowDeleted(e); if ((this.processReportRowDeletedHandler != null)) { this.processReportRowDeletedHandler(this, new gxwgjdRowChangeEvent(((ProductionRow)(e.Row)), e.Action)); } }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) { base.OnRowDeleting(e); if ((this.processReportRowDeletingHandler != null)) { this.processReportRowDeletingHandler(this, new gxwgjdRowChangeEvent(((ProductionRow)(e.Row)), e.Action)); } }
        }

        public partial class sctzdmxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Nineteen private column fields and four handler fields; the handlers are reached
            /// only through the event accessors below.
            /// </summary>
            private global::System.Data.DataColumn columnbm, columnpm, columngg, columnlb, columndw, columnsl, columndj, columnje, remarkColumn, gridColumn1, gridColumn2, gridColumn3, gridColumn5, gridColumn4, extraField1, extraField2, extraField3, columnszz1, columnszz2;
            private sctzdmxRowChangeEventHandler rowChangedHandler, rowChangingHandler, rowDeletedHandler, rowDeletingHandler;
            public sctzdmxDataTable() { this.TableName = "sctzdmx"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            /// <summary>
            /// Explicit add and remove accessors store subscribers in the private delegate fields
            /// instead of compiler-made backing fields.
            /// </summary>
            public event sctzdmxRowChangeEventHandler sctzdmxRowChanging { add { this.rowChangingHandler += value; } remove { this.rowChangingHandler -= value; } }
            public event sctzdmxRowChangeEventHandler sctzdmxRowChanged { add { this.rowChangedHandler += value; } remove { this.rowChangedHandler -= value; } }
        }

        public partial class ckchtjbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Accessors map column property names to fields of other names: kcjjColumn to
            /// stockCostPriceColumn, zjrkjColumn to inboundUnitPriceColumn, zsmlrColumn to
            /// totalProfitColumn and zgkcColumn to minStockColumn.
            /// </summary>
            public global::System.Data.DataColumn kcjjColumn { get { return this.stockCostPriceColumn; } }
            public global::System.Data.DataColumn zjrkjColumn { get { return this.inboundUnitPriceColumn; } }
            public global::System.Data.DataColumn zsmlrColumn { get { return this.totalProfitColumn; } }
            public global::System.Data.DataColumn zgkcColumn { get { return this.minStockColumn; } }
        }

        public partial class gxfplbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Four private delegates back the four public events; subscribers are added and
            /// removed only through the accessors.
            /// </summary>
            private gxfplbRowChangeEventHandler rowChanged, rowChanging, rowDeleted, rowDeleting;
            public gxfplbDataTable() { this.TableName = "gxfplb"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public event gxfplbRowChangeEventHandler gxfplbRowChanging { add { this.rowChanging += value; } remove { this.rowChanging -= value; } }
            public event gxfplbRowChangeEventHandler gxfplbRowChanged { add { this.rowChanged += value; } remove { this.rowChanged -= value; } }
            public event gxfplbRowChangeEventHandler gxfplbRowDeleting { add { this.rowDeleting += value; } remove { this.rowDeleting -= value; } }
            public event gxfplbRowChangeEventHandler gxfplbRowDeleted { add { this.rowDeleted += value; } remove { this.rowDeleted -= value; } }
            /// <summary>
            /// Twenty name-based column accessors, one for each column added in InitClass below;
            /// each returns null if its column is absent.
            /// </summary>
            public global::System.Data.DataColumn scdhColumn { get { return base.Columns["scdh"]; } }
            public global::System.Data.DataColumn wgrqColumn { get { return base.Columns["wgrq"]; } }
            public global::System.Data.DataColumn hppmColumn { get { return base.Columns["hppm"]; } }
            public global::System.Data.DataColumn hpbmColumn { get { return base.Columns["hpbm"]; } }
            public global::System.Data.DataColumn ggxhColumn { get { return base.Columns["ggxh"]; } }
            public global::System.Data.DataColumn jldwColumn { get { return base.Columns["jldw"]; } }
            public global::System.Data.DataColumn z1Column { get { return base.Columns["z1"]; } }
            public global::System.Data.DataColumn z2Column { get { return base.Columns["z2"]; } }
            public global::System.Data.DataColumn z3Column { get { return base.Columns["z3"]; } }
            public global::System.Data.DataColumn lbColumn { get { return base.Columns["lb"]; } }
            public global::System.Data.DataColumn wgslColumn { get { return base.Columns["wgsl"]; } }
            public global::System.Data.DataColumn gxdjColumn { get { return base.Columns["gxdj"]; } }
            public global::System.Data.DataColumn jjgzColumn { get { return base.Columns["jjgz"]; } }
            public global::System.Data.DataColumn gxColumn { get { return base.Columns["gx"]; } }
            public global::System.Data.DataColumn gxbzColumn { get { return base.Columns["gxbz"]; } }
            public global::System.Data.DataColumn bzxxColumn { get { return base.Columns["bzxx"]; } }
            public global::System.Data.DataColumn grColumn { get { return base.Columns["gr"]; } }
            public global::System.Data.DataColumn bhgslColumn { get { return base.Columns["bhgsl"]; } }
            public global::System.Data.DataColumn zdrColumn { get { return base.Columns["zdr"]; } }
            public global::System.Data.DataColumn shrColumn { get { return base.Columns["shr"]; } }
            public int Count { get { return this.Rows.Count; } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new gxfplbDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Columns are added in the listed order, so scdh is ordinal 0 and shr ordinal 19, all
            /// of them strings.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "scdh", "wgrq", "hppm", "hpbm", "ggxh", "jldw", "z1", "z2", "z3", "lb", "wgsl", "gxdj", "jjgz", "gx", "gxbz", "bzxx", "gr", "bhgsl", "zdr", "shr" }) base.Columns.Add(c, typeof(string)); }
            /// <summary>
            /// Each row is cast to gxfplbRow on access.
            /// </summary>
            public gxfplbRow this[int index] { get { return ((gxfplbRow)(this.Rows[index])); } }
        }

        /// <summary>
        /// Each row class keeps a typed reference to its table, taken from Table in an internal
        /// constructor, so only the table's DataRowBuilder creates such rows.
        /// </summary>
        public class VoucherRow : global::System.Data.DataRow {
            private sfkdjlbDataTable tablesfkdjlb;
            internal VoucherRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablesfkdjlb = ((sfkdjlbDataTable)(this.Table)); }
        }

        public class SalesDetailRow : global::System.Data.DataRow {
            private sctzdmxDataTable tablesctzdmx;
            internal SalesDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.tablesctzdmx = ((sctzdmxDataTable)(this.Table)); }
        }

        public partial class RecordRow : global::System.Data.DataRow {
            /// <summary>
            /// recordTable is cast from Table once, so later members can use khddjhjd's column
            /// properties without casting again.
            /// </summary>
            private khddjhjdDataTable recordTable;
            internal RecordRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.recordTable = ((khddjhjdDataTable)(this.Table)); }
        }

        public partial class ckchtjbRow : global::System.Data.DataRow {
            private ckchtjbDataTable stockLedgerTable;
            /// <summary>
            /// stockLedgerTable holds the row's owner as a ckchtjbDataTable, cast once when the row
            /// is built.
            /// </summary>
            internal ckchtjbRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.stockLedgerTable = ((ckchtjbDataTable)(this.Table)); }
        }

        // ProcessDetailRow 的表：只有这四列，不在数据集里
        public partial class ProcessDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// A new ProcessDetailDataTable starts empty apart from its columns; callers create and
            /// fill their own instances.
            /// </summary>
            public ProcessDetailDataTable() { this.TableName = "ProcessDetail"; this.BeginInit(); this.InitClass(); this.EndInit(); }
            public global::System.Data.DataColumn jhslColumn { get { return base.Columns["jhsl"]; } }
            public global::System.Data.DataColumn dcgjColumn { get { return base.Columns["dcgj"]; } }
            public global::System.Data.DataColumn jjgzColumn { get { return base.Columns["jjgz"]; } }
            public global::System.Data.DataColumn bzColumn { get { return base.Columns["bz"]; } }
            public int Count { get { return this.Rows.Count; } }
            public ProcessDetailRow this[int index] { get { return ((ProcessDetailRow)(this.Rows[index])); } }
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override global::System.Data.DataTable CreateInstance() { return new ProcessDetailDataTable(); }
            internal void InitVars() { }
            /// <summary>
            /// Four string columns in ordinal order jhsl, dcgj, jjgz and bz.
            /// </summary>
            private void InitClass() { foreach (string c in new string[] { "jhsl", "dcgj", "jjgz", "bz" }) base.Columns.Add(c, typeof(string)); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProcessDetailRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ProcessDetailRow); }
        }

        public partial class ProcessDetailRow : global::System.Data.DataRow {
            private ProcessDetailDataTable processDetailTable;
            /// <summary>
            /// The cast succeeds because only ProcessDetailDataTable's NewRowFromBuilder creates
            /// ProcessDetailRow.
            /// </summary>
            internal ProcessDetailRow(global::System.Data.DataRowBuilder rb) : base(rb) { this.processDetailTable = ((ProcessDetailDataTable)(this.Table)); }
        }

        /// <summary>
        /// Each table's event pair is a delegate and an EventArgs class that carries the typed row
        /// and the DataRowAction, such as Add, Change or Delete.
        /// </summary>
        public delegate void sfkdjlbRowChangeEventHandler(object sender, sfkdjlbRowChangeEvent e);
        public class sfkdjlbRowChangeEvent : global::System.EventArgs {
            private VoucherRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            /// <summary>
            /// Row and action are fixed at construction and exposed only through getters, so a
            /// handler cannot swap the row it receives.
            /// </summary>
            public sfkdjlbRowChangeEvent(VoucherRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public VoucherRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Subscribers to khddjhjd events receive a RecordRow together with its action.
        /// </summary>
        public delegate void khddjhjdRowChangeEventHandler(object sender, khddjhjdRowChangeEvent e);
        public class khddjhjdRowChangeEvent : global::System.EventArgs {
            private RecordRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public khddjhjdRowChangeEvent(RecordRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public RecordRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// cgdddhjd events carry an ApprovalRow.
        /// </summary>
        public delegate void cgdddhjdRowChangeEventHandler(object sender, cgdddhjdRowChangeEvent e);
        public class cgdddhjdRowChangeEvent : global::System.EventArgs {
            private ApprovalRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public cgdddhjdRowChangeEvent(ApprovalRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public ApprovalRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// cpwgjd events carry a PurchaseDetailRow.
        /// </summary>
        public delegate void cpwgjdRowChangeEventHandler(object sender, cpwgjdRowChangeEvent e);
        public class cpwgjdRowChangeEvent : global::System.EventArgs {
            private PurchaseDetailRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public cpwgjdRowChangeEvent(PurchaseDetailRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public PurchaseDetailRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// gxwgjd events carry a ProductionRow, matching the casts in that table's overrides.
        /// </summary>
        public delegate void gxwgjdRowChangeEventHandler(object sender, gxwgjdRowChangeEvent e);
        public class gxwgjdRowChangeEvent : global::System.EventArgs {
            private ProductionRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public gxwgjdRowChangeEvent(ProductionRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public ProductionRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// sctzdmx events carry a SalesDetailRow.
        /// </summary>
        public delegate void sctzdmxRowChangeEventHandler(object sender, sctzdmxRowChangeEvent e);
        public class sctzdmxRowChangeEvent : global::System.EventArgs {
            private SalesDetailRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public sctzdmxRowChangeEvent(SalesDetailRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public SalesDetailRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// ckchtjb events carry a ckchtjbRow.
        /// </summary>
        public delegate void ckchtjbRowChangeEventHandler(object sender, ckchtjbRowChangeEvent e);
        public class ckchtjbRowChangeEvent : global::System.EventArgs {
            private ckchtjbRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ckchtjbRowChangeEvent(ckchtjbRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public ckchtjbRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// gxfplb events carry a gxfplbRow, matching that table's indexer cast.
        /// </summary>
        public delegate void gxfplbRowChangeEventHandler(object sender, gxfplbRowChangeEvent e);
        public class gxfplbRowChangeEvent : global::System.EventArgs {
            private gxfplbRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public gxfplbRowChangeEvent(gxfplbRow row, global::System.Data.DataRowAction action) { this.eventRow = row; this.eventAction = action; }
            public gxfplbRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
