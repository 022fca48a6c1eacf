namespace Inventory.UI {
    
    
    public partial class Fprint : global::System.Data.DataSet {
        
        public partial class sfkdjlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected sfkdjlbDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pzhmColumn {
                get {
                    return this.voucherNoColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OccurDateColumn {
                get {
                    return this.occurDateColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RelatedUnitColumn {
                get {
                    return this.relatedUnitColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jeColumn {
                get {
                    return this.columnje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jbrColumn {
                get {
                    return this.columnjbr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdrColumn {
                get {
                    return this.makerColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdy1Column {
                get {
                    return this.custom1Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdy2Column {
                get {
                    return this.custom2Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdy3Column {
                get {
                    return this.custom3Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifiedTimeColumn {
                get {
                    return this.modifiedTimeColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bzColumn {
                get {
                    return this.remarkColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stColumn {
                get {
                    return this.columnst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BusinessTypeColumn {
                get {
                    return this.businessTypeColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shrColumn {
                get {
                    return this.columnshr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VoucherRow this[int index] {
                get {
                    return ((VoucherRow)(this.Rows[index]));
                }
            }
            
            public event sfkdjlbRowChangeEventHandler sfkdjlbRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.voucherRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.voucherRowChangingHandler -= value;
                }
            }
            
            public event sfkdjlbRowChangeEventHandler sfkdjlbRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.voucherRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.voucherRowChangedHandler -= value;
                }
            }
            
            public event sfkdjlbRowChangeEventHandler sfkdjlbRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.voucherRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.voucherRowDeletingHandler -= value;
                }
            }
            
            public event sfkdjlbRowChangeEventHandler sfkdjlbRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.voucherRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.voucherRowDeletedHandler -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVoucherRow(VoucherRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VoucherRow AddVoucherRow(string pzhm, string fsrq, string xgdw, string je, string jbr, string zdr, string zdy1, string zdy2, string zdy3, string xgsj, string bz, string st, string ywlx, string shr) {
                VoucherRow rowVoucherRow = ((VoucherRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        pzhm,
                        fsrq,
                        xgdw,
                        je,
                        jbr,
                        zdr,
                        zdy1,
                        zdy2,
                        zdy3,
                        xgsj,
                        bz,
                        st,
                        ywlx,
                        shr};
                rowVoucherRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVoucherRow);
                return rowVoucherRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                sfkdjlbDataTable cln = ((sfkdjlbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new sfkdjlbDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.voucherNoColumn = base.Columns["pzhm"];
                this.occurDateColumn = base.Columns["fsrq"];
                this.relatedUnitColumn = base.Columns["xgdw"];
                this.columnje = base.Columns["je"];
                this.columnjbr = base.Columns["jbr"];
                this.makerColumn = base.Columns["zdr"];
                this.custom1Column = base.Columns["zdy1"];
                this.custom2Column = base.Columns["zdy2"];
                this.custom3Column = base.Columns["zdy3"];
                this.modifiedTimeColumn = base.Columns["xgsj"];
                this.remarkColumn = base.Columns["bz"];
                this.columnst = base.Columns["st"];
                this.businessTypeColumn = base.Columns["ywlx"];
                this.columnshr = base.Columns["shr"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.voucherNoColumn = new global::System.Data.DataColumn("pzhm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.voucherNoColumn);
                this.occurDateColumn = new global::System.Data.DataColumn("fsrq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.occurDateColumn);
                this.relatedUnitColumn = new global::System.Data.DataColumn("xgdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.relatedUnitColumn);
                this.columnje = new global::System.Data.DataColumn("je", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje);
                this.columnjbr = new global::System.Data.DataColumn("jbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjbr);
                this.makerColumn = new global::System.Data.DataColumn("zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.makerColumn);
                this.custom1Column = new global::System.Data.DataColumn("zdy1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.custom1Column);
                this.custom2Column = new global::System.Data.DataColumn("zdy2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.custom2Column);
                this.custom3Column = new global::System.Data.DataColumn("zdy3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.custom3Column);
                this.modifiedTimeColumn = new global::System.Data.DataColumn("xgsj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.modifiedTimeColumn);
                this.remarkColumn = new global::System.Data.DataColumn("bz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.remarkColumn);
                this.columnst = new global::System.Data.DataColumn("st", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnst);
                this.businessTypeColumn = new global::System.Data.DataColumn("ywlx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.businessTypeColumn);
                this.columnshr = new global::System.Data.DataColumn("shr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshr);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VoucherRow NewVoucherRow() {
                return ((VoucherRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VoucherRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VoucherRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.voucherRowChangedHandler != null)) {
                    this.voucherRowChangedHandler(this, new sfkdjlbRowChangeEvent(((VoucherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.voucherRowChangingHandler != null)) {
                    this.voucherRowChangingHandler(this, new sfkdjlbRowChangeEvent(((VoucherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.voucherRowDeletedHandler != null)) {
                    this.voucherRowDeletedHandler(this, new sfkdjlbRowChangeEvent(((VoucherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.voucherRowDeletingHandler != null)) {
                    this.voucherRowDeletingHandler(this, new sfkdjlbRowChangeEvent(((VoucherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovesfkdjlbRow(VoucherRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "sfkdjlbDataTable";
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class khddjhjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columndh;
            
            private global::System.Data.DataColumn dateColumn;
            
            private global::System.Data.DataColumn relatedUnitColumn;
            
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
            
            private global::System.Data.DataColumn uncompletedColumn;
            
            private global::System.Data.DataColumn sourceOrderNoColumn;
            
            private global::System.Data.DataColumn secondDateColumn;
            
            private global::System.Data.DataColumn makerColumn;
            
            private global::System.Data.DataColumn columnshr;

            private global::System.Data.DataColumn columnjbr;

            private global::System.Data.DataColumn columnjdr;

            private global::System.Data.DataColumn columnry;

            private global::System.Data.DataColumn priceBasisColumn;

            private khddjhjdRowChangeEventHandler orderRowChangingHandler;

            private khddjhjdRowChangeEventHandler orderRowChangedHandler;

            private khddjhjdRowChangeEventHandler deletingHandler;

            private khddjhjdRowChangeEventHandler deletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public khddjhjdDataTable() {
                this.TableName = "khddjhjd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal khddjhjdDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected khddjhjdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dhColumn {
                get {
                    return this.columndh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rqColumn {
                get {
                    return this.dateColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RelatedUnitColumn {
                get {
                    return this.relatedUnitColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bmColumn {
                get {
                    return this.columnbm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pmColumn {
                get {
                    return this.columnpm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ggColumn {
                get {
                    return this.columngg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lbColumn {
                get {
                    return this.columnlb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z1Column {
                get {
                    return this.columnz1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z2Column {
                get {
                    return this.columnz2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn z3Column {
                get {
                    return this.columnz3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dwColumn {
                get {
                    return this.columndw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dslColumn {
                get {
                    return this.columndsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn djColumn {
                get {
                    return this.columndj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jeColumn {
                get {
                    return this.columnje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ywcColumn {
                get {
                    return this.completedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wwcColumn {
                get {
                    return this.uncompletedColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourceOrderNoColumn {
                get {
                    return this.sourceOrderNoColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rq2Column {
                get {
                    return this.secondDateColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdrColumn {
                get {
                    return this.makerColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shrColumn {
                get {
                    return this.columnshr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jbrColumn {
                get {
                    return this.columnjbr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jdrColumn {
                get {
                    return this.columnjdr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceBasisColumn {
                get {
                    return this.priceBasisColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecordRow this[int index] {
                get {
                    return ((RecordRow)(this.Rows[index]));
                }
            }
            
            public event khddjhjdRowChangeEventHandler khddjhjdRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.orderRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.orderRowChangingHandler -= value;
                }
            }
            
            public event khddjhjdRowChangeEventHandler khddjhjdRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.orderRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.orderRowChangedHandler -= value;
                }
            }
            
            public event khddjhjdRowChangeEventHandler khddjhjdRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.deletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.deletingHandler -= value;
                }
            }
            
            public event khddjhjdRowChangeEventHandler khddjhjdRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.deletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.deletedHandler -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderRow(RecordRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecordRow AddOrderRow(string dh, string rq, string xgdw, string bm, string pm, string gg, string lb, string z1, string z2, string z3, string dw, string dsl, string dj, string je, string ywc, string wwc, string ysdh, string rq2, string zdr, string shr, string jbr, string jdr, string ry, string djfz) {
                RecordRow rowRecordRow = ((RecordRow)(this.NewRow()));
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
                        ysdh,
                        rq2,
                        zdr,
                        shr,
                        jbr,
                        jdr,
                        ry,
                        djfz};
                rowRecordRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRecordRow);
                return rowRecordRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                khddjhjdDataTable cln = ((khddjhjdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new khddjhjdDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndh = base.Columns["dh"];
                this.dateColumn = base.Columns["rq"];
                this.relatedUnitColumn = base.Columns["xgdw"];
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
                this.completedColumn = base.Columns["ywc"];
                this.uncompletedColumn = base.Columns["wwc"];
                this.sourceOrderNoColumn = base.Columns["ysdh"];
                this.secondDateColumn = base.Columns["rq2"];
                this.makerColumn = base.Columns["zdr"];
                this.columnshr = base.Columns["shr"];
                this.columnjbr = base.Columns["jbr"];
                this.columnjdr = base.Columns["jdr"];
                this.columnry = base.Columns["ry"];
                this.priceBasisColumn = base.Columns["djfz"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndh = new global::System.Data.DataColumn("dh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndh);
                this.dateColumn = new global::System.Data.DataColumn("rq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dateColumn);
                this.relatedUnitColumn = new global::System.Data.DataColumn("xgdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.relatedUnitColumn);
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
                this.completedColumn = new global::System.Data.DataColumn("ywc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.completedColumn);
                this.uncompletedColumn = new global::System.Data.DataColumn("wwc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.uncompletedColumn);
                this.sourceOrderNoColumn = new global::System.Data.DataColumn("ysdh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sourceOrderNoColumn);
                this.secondDateColumn = new global::System.Data.DataColumn("rq2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondDateColumn);
                this.makerColumn = new global::System.Data.DataColumn("zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.makerColumn);
                this.columnshr = new global::System.Data.DataColumn("shr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshr);
                this.columnjbr = new global::System.Data.DataColumn("jbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjbr);
                this.columnjdr = new global::System.Data.DataColumn("jdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjdr);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.priceBasisColumn = new global::System.Data.DataColumn("djfz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.priceBasisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecordRow NewOrderRow() {
                return ((RecordRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RecordRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RecordRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.orderRowChangedHandler != null)) {
                    this.orderRowChangedHandler(this, new khddjhjdRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.orderRowChangingHandler != null)) {
                    this.orderRowChangingHandler(this, new khddjhjdRowChangeEvent(((RecordRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
