namespace Inventory.UI {
    
    
    public partial class Fprint : global::System.Data.DataSet {
        public partial class khddjhjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The row is cast to RecordRow, so every row in this table must be a RecordRow. The
            /// typed handler runs after the base RowDeleted event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.deletedHandler != null)) {
                    this.deletedHandler(this, new khddjhjdRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The Deleting handler runs while the row still holds its values, before it is
                // marked Deleted.
                base.OnRowDeleting(e);
                if ((this.deletingHandler != null)) {
                    this.deletingHandler(this, new khddjhjdRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovekhddjhjdRow(RecordRow row) {
                // This removes the row outright rather than marking it Deleted, and the row must
                // belong to this table.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Fprint ds = new Fprint();
                // any1 admits any number of XML Schema elements, from none upward;
                // decimal.MaxValue stands for an unbounded count.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // any2 requires at least one element from the diffgram namespace.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed namespace and tableTypeName attributes tie the type to this dataset's
                // namespace and to this class name. The tableTypeName literal must be kept equal
                // to the class name if the class is renamed.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "khddjhjdDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Each table of this dataset calls this method with the same set, and each call
                // builds a fresh Fprint. The dataset schema is added only when the set holds no
                // schema for its target namespace with matching written bytes. Otherwise the copy
                // added by an earlier caller is reused, so one namespace does not get two copies.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written into s1 once and reread from the start for
                        // every candidate.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is cleared before each candidate, so bytes left over from a
                            // longer earlier schema cannot leak into the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length difference rules a candidate out without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop stops at the first unequal pair of bytes or once s1 has
                                // been read to its end. It has no body because ReadByte itself
                                // advances both stream positions.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, and the complex type
                                // is returned without adding the schema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit, including the early
                        // return on a match.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when the namespace is absent or no candidate matched, so the set
                // gains this schema once.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///表示 cgdddhjd 表的类型化表定义。
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class cgdddhjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// This table holds 24 string columns, one field per column. The fields are bound by
            /// InitClass for a new table, or by InitVars for a deserialized or cloned one.
            /// </summary>
            private global::System.Data.DataColumn columndh;
            
            private global::System.Data.DataColumn columnrq;
            
            private global::System.Data.DataColumn columnxgdw;
            
            private global::System.Data.DataColumn columnbm;
            
            private global::System.Data.DataColumn columnpm;
            
            private global::System.Data.DataColumn columngg;
            
            private global::System.Data.DataColumn columnlb;
            
            private global::System.Data.DataColumn columnz1;
            
            private global::System.Data.DataColumn columnz2;
            
            private global::System.Data.DataColumn columnz3;
            
            private global::System.Data.DataColumn columndw;
            
            private global::System.Data.DataColumn columndsl;
            
            private global::System.Data.DataColumn columndj;
            
            private global::System.Data.DataColumn columnje;
            
            private global::System.Data.DataColumn columnywc;
            
            private global::System.Data.DataColumn columnwwc;
            
            private global::System.Data.DataColumn columnrq2;
            
            private global::System.Data.DataColumn columnysdh;
            
            private global::System.Data.DataColumn columndjfz;
            
            private global::System.Data.DataColumn columnry;
            
            private global::System.Data.DataColumn columnjbr;
            
            private global::System.Data.DataColumn columnzdr;
            
            private global::System.Data.DataColumn columnshr;
            
            private global::System.Data.DataColumn columnjdr;
            
            private cgdddhjdRowChangeEventHandler changingHandler;

            private cgdddhjdRowChangeEventHandler changedHandler;
            
            private cgdddhjdRowChangeEventHandler deletingHandler;
            
            private cgdddhjdRowChangeEventHandler deletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public cgdddhjdDataTable() {
                // The table name is set before the columns are built and is the name reports and
                // schemas use for this table.
                this.TableName = "cgdddhjd";
                // Columns are added between BeginInit and EndInit, so the table finishes
                // initializing only once all 24 columns exist.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This constructor copies table-level settings from an existing table but creates no
            /// columns, so every column field stays null until InitVars runs against a table that
            /// has the named columns. table must belong to a DataSet, because table.DataSet is read
            /// without a check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal cgdddhjdDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // owning dataset, so matching values are left to be inherited from the dataset
                // this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names, not by reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the columns from the serialized data, then InitVars
            /// binds the typed fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected cgdddhjdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dhColumn {
                get {
                    return this.columndh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rqColumn {
                get {
                    return this.columnrq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn xgdwColumn {
                get {
                    return this.columnxgdw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pmColumn {
                get {
                    return this.columnpm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ggColumn {
                get {
                    return this.columngg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn lbColumn {
                get {
                    return this.columnlb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn z1Column {
                get {
                    return this.columnz1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn z2Column {
                get {
                    return this.columnz2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn z3Column {
                get {
                    return this.columnz3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dwColumn {
                get {
                    return this.columndw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dslColumn {
                get {
                    return this.columndsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn djColumn {
                get {
                    return this.columndj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jeColumn {
                get {
                    return this.columnje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ywcColumn {
                get {
                    return this.columnywc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn wwcColumn {
                get {
                    return this.columnwwc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rq2Column {
                get {
                    return this.columnrq2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ysdhColumn {
                get {
                    return this.columnysdh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn djfzColumn {
                get {
                    return this.columndjfz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jbrColumn {
                get {
                    return this.columnjbr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zdrColumn {
                get {
                    return this.columnzdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn shrColumn {
                get {
                    return this.columnshr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jdrColumn {
                get {
                    return this.columnjdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ApprovalRow this[int index] {
                // This throws for an index outside 0..Count-1; the cast holds because rows are
                // only ever built as ApprovalRow.
                get {
                    return ((ApprovalRow)(this.Rows[index]));
                }
            }
            
            public event cgdddhjdRowChangeEventHandler cgdddhjdRowChanging {
                add {
                    // Typed events are kept in private delegate fields and raised from the OnRow
                    // overrides, each after the matching base DataTable event.
                    this.changingHandler += value;
                }
                remove {
                    this.changingHandler -= value;
                }
            }
            
            public event cgdddhjdRowChangeEventHandler cgdddhjdRowChanged {
                add {
                    this.changedHandler += value;
                }
                remove {
                    this.changedHandler -= value;
                }
            }
            
            public event cgdddhjdRowChangeEventHandler cgdddhjdRowDeleting {
                add {
                    this.deletingHandler += value;
                }
                remove {
                    this.deletingHandler -= value;
                }
            }
            
            public event cgdddhjdRowChangeEventHandler cgdddhjdRowDeleted {
                add {
                    this.deletedHandler += value;
                }
                remove {
                    this.deletedHandler -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddRow(ApprovalRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Values are assigned through ItemArray by position, so the argument order must match
            /// the order in which InitClass adds columns: 24 arguments fill 24 columns. A null
            /// argument leaves its column at its default, which is DBNull here because no column
            /// sets a default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ApprovalRow AddRow(string dh, string rq, string xgdw, string bm, string pm, string gg, string lb, string z1, string z2, string z3, string dw, string dsl, string dj, string je, string ywc, string wwc, string rq2, string ysdh, string djfz, string ry, string jbr, string zdr, string shr, string jdr) {
                // NewRow gives a detached row; it joins the table and raises the change events
                // only at Rows.Add.
                ApprovalRow rowcgdddhjdRow = ((ApprovalRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        dh,
                        rq,
                        xgdw,
                        bm,
                        pm,
                        gg,
                        lb,
                        z1,
                        z2,
                        z3,
                        dw,
                        dsl,
                        dj,
                        je,
                        ywc,
                        wwc,
                        rq2,
                        ysdh,
                        djfz,
                        ry,
                        jbr,
                        zdr,
                        shr,
                        jdr};
                rowcgdddhjdRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcgdddhjdRow);
                return rowcgdddhjdRow;
            }
            
            /// <summary>
            /// This enumerates raw DataRow objects, including rows in the Deleted state; callers
            /// cast them to ApprovalRow themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, then InitVars points the
                // typed fields at the clone's own columns, so the accessors never return the
                // source table's columns.
                cgdddhjdDataTable cln = ((cgdddhjdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returning the typed class keeps Clone and Copy producing cgdddhjdDataTable
                // instead of a plain DataTable.
                return new cgdddhjdDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                // Fields are bound by column name. A name missing from Columns leaves its field
                // null, so these names must stay identical to those used in InitClass.
                this.columndh = base.Columns["dh"];
                this.columnrq = base.Columns["rq"];
                this.columnxgdw = base.Columns["xgdw"];
                this.columnbm = base.Columns["bm"];
                this.columnpm = base.Columns["pm"];
                this.columngg = base.Columns["gg"];
                this.columnlb = base.Columns["lb"];
                this.columnz1 = base.Columns["z1"];
                this.columnz2 = base.Columns["z2"];
                this.columnz3 = base.Columns["z3"];
                this.columndw = base.Columns["dw"];
                this.columndsl = base.Columns["dsl"];
                this.columndj = base.Columns["dj"];
                this.columnje = base.Columns["je"];
                this.columnywc = base.Columns["ywc"];
                this.columnwwc = base.Columns["wwc"];
                this.columnrq2 = base.Columns["rq2"];
                this.columnysdh = base.Columns["ysdh"];
                this.columndjfz = base.Columns["djfz"];
                this.columnry = base.Columns["ry"];
                this.columnjbr = base.Columns["jbr"];
                this.columnzdr = base.Columns["zdr"];
                this.columnshr = base.Columns["shr"];
                this.columnjdr = base.Columns["jdr"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // Every column is a string with no default and no constraint, so any numeric or
                // date value is stored as text. Callers format values before adding them and parse
                // them before arithmetic. As text, "10" sorts before "9".
                this.columndh = new global::System.Data.DataColumn("dh", typeof(string), null, global::System.Data.MappingType.Element);
                // The order of these Columns.Add calls fixes each column's ordinal, and AddRow
                // relies on that order.
                base.Columns.Add(this.columndh);
                this.columnrq = new global::System.Data.DataColumn("rq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrq);
                this.columnxgdw = new global::System.Data.DataColumn("xgdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxgdw);
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnpm = new global::System.Data.DataColumn("pm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpm);
                this.columngg = new global::System.Data.DataColumn("gg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngg);
                this.columnlb = new global::System.Data.DataColumn("lb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlb);
                this.columnz1 = new global::System.Data.DataColumn("z1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz1);
                this.columnz2 = new global::System.Data.DataColumn("z2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz2);
                this.columnz3 = new global::System.Data.DataColumn("z3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnz3);
                this.columndw = new global::System.Data.DataColumn("dw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndw);
                this.columndsl = new global::System.Data.DataColumn("dsl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndsl);
                this.columndj = new global::System.Data.DataColumn("dj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndj);
                this.columnje = new global::System.Data.DataColumn("je", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje);
                this.columnywc = new global::System.Data.DataColumn("ywc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnywc);
                this.columnwwc = new global::System.Data.DataColumn("wwc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwwc);
                this.columnrq2 = new global::System.Data.DataColumn("rq2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrq2);
                this.columnysdh = new global::System.Data.DataColumn("ysdh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnysdh);
                this.columndjfz = new global::System.Data.DataColumn("djfz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndjfz);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columnjbr = new global::System.Data.DataColumn("jbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjbr);
                this.columnzdr = new global::System.Data.DataColumn("zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzdr);
                this.columnshr = new global::System.Data.DataColumn("shr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshr);
                this.columnjdr = new global::System.Data.DataColumn("jdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjdr);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ApprovalRow NewTypedRow() {
                return ((ApprovalRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // NewRowFromBuilder and GetRowType must name the same row class. The casts in the
                // indexer, AddRow and the event overrides depend on every row being an
                // ApprovalRow.
                return new ApprovalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(ApprovalRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so standard RowChanged subscribers run before the
                // typed handler, which receives the same row and action.
                base.OnRowChanged(e);
                if ((this.changedHandler != null)) {
                    this.changedHandler(this, new cgdddhjdRowChangeEvent(((ApprovalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Changing handlers run before the new values are committed to the row.
                base.OnRowChanging(e);
                if ((this.changingHandler != null)) {
                    this.changingHandler(this, new cgdddhjdRowChangeEvent(((ApprovalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.deletedHandler != null)) {
                    this.deletedHandler(this, new cgdddhjdRowChangeEvent(((ApprovalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // The Deleting handler sees the row while it still holds its current values,
                // before it is marked Deleted.
                base.OnRowDeleting(e);
                if ((this.deletingHandler != null)) {
                    this.deletingHandler(this, new cgdddhjdRowChangeEvent(((ApprovalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovecgdddhjdRow(ApprovalRow row) {
                // Rows.Remove takes the row out at once, instead of leaving it in the Deleted
                // state as row.Delete does, so no deleted row remains for later change tracking. A
                // row that is not in this table raises an exception.
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// This uses the same schema logic as khddjhjdDataTable.GetTypedTableSchema; only the
            /// tableTypeName literal differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Fprint ds = new Fprint();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Must stay equal to this class name.
                attribute2.FixedValue = "cgdddhjdDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///表示 cpwgjd 表的类型化表定义。
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class cpwgjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// This table exposes the same accessor names as cgdddhjdDataTable, such as dhColumn,
            /// rqColumn and xgdwColumn, but several backing fields carry other names. Callers see
            /// only the accessor names.
            /// </summary>
            private global::System.Data.DataColumn columndh;
            
            private global::System.Data.DataColumn dateColumn;
            
            private global::System.Data.DataColumn supplierUnitColumn;
            
            private global::System.Data.DataColumn columnbm;
            
            private global::System.Data.DataColumn columnpm;
            
            private global::System.Data.DataColumn columngg;
            
            private global::System.Data.DataColumn columnlb;
            
            private global::System.Data.DataColumn columnz1;
            
            private global::System.Data.DataColumn columnz2;
            
            private global::System.Data.DataColumn columnz3;
            
            private global::System.Data.DataColumn columndw;
            
            private global::System.Data.DataColumn columndsl;
            
            private global::System.Data.DataColumn columndj;
            
            private global::System.Data.DataColumn columnje;
            
            private global::System.Data.DataColumn completedColumn;
            
            private global::System.Data.DataColumn incompleteColumn;
            
            private global::System.Data.DataColumn unitCostColumn;
            
            private global::System.Data.DataColumn secondDateColumn;
            
            private global::System.Data.DataColumn acceptanceNumberColumn;
            
            private global::System.Data.DataColumn columnjbr;
            
            private global::System.Data.DataColumn preparerColumn;
            
            private global::System.Data.DataColumn columnshr;
            
            private global::System.Data.DataColumn columnjdr;
            
            private global::System.Data.DataColumn columnry;
            
            private global::System.Data.DataColumn detailS01Column;
            
            private global::System.Data.DataColumn detailS02Column;
            
            private global::System.Data.DataColumn detailS03Column;
            
            private global::System.Data.DataColumn detailS04Column;
            
            private global::System.Data.DataColumn detailS05Column;
            
            private global::System.Data.DataColumn orderNumberColumn;
            
            private global::System.Data.DataColumn columndanzdy1;
            
            private cpwgjdRowChangeEventHandler changingHandler;
            
            private cpwgjdRowChangeEventHandler changedHandler;
            
            private cpwgjdRowChangeEventHandler deletingHandler;
            
            private cpwgjdRowChangeEventHandler deletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public cpwgjdDataTable() {
                // This uses the same construction pattern as cgdddhjdDataTable: the name is set
                // first, then the columns are built inside BeginInit and EndInit.
                this.TableName = "cpwgjd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal cpwgjdDataTable(global::System.Data.DataTable table) {
                // Like the cgdddhjdDataTable copy constructor, this creates no columns, and table
                // must belong to a DataSet.
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected cpwgjdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars rebinds the fields to the columns restored by the base constructor.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dhColumn {
                get {
                    return this.columndh;
                }
            }
            
            /// <summary>
            /// rqColumn returns dateColumn. xgdwColumn, ywcColumn, wwcColumn, djfzColumn,
            /// rq2Column, ysdhColumn and zdrColumn likewise return differently named fields, so
            /// keep each pairing intact when editing, or callers get the wrong column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rqColumn {
                get {
                    return this.dateColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn xgdwColumn {
                get {
                    return this.supplierUnitColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pmColumn {
                get {
                    return this.columnpm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ggColumn {
                get {
                    return this.columngg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn lbColumn {
                get {
                    return this.columnlb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn z1Column {
                get {
                    return this.columnz1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn z2Column {
                get {
                    return this.columnz2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn z3Column {
                get {
                    return this.columnz3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dwColumn {
                get {
                    return this.columndw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn dslColumn {
                get {
                    return this.columndsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn djColumn {
                get {
                    return this.columndj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jeColumn {
                get {
                    return this.columnje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ywcColumn {
                get {
                    return this.completedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn wwcColumn {
                get {
                    return this.incompleteColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn djfzColumn {
                get {
                    return this.unitCostColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn rq2Column {
                get {
                    return this.secondDateColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ysdhColumn {
                get {
                    return this.acceptanceNumberColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jbrColumn {
                get {
                    return this.columnjbr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn zdrColumn {
                get {
                    return this.preparerColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn shrColumn {
                get {
                    return this.columnshr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn jdrColumn {
                get {
                    return this.columnjdr;
                }
            }
        }
    }
}

#pragma warning restore 1591
