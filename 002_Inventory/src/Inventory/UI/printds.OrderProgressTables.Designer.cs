namespace Inventory.UI {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("printds")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class printds : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class khddjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ggColumn {
                get {
                    return this.columngg;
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
            public global::System.Data.DataColumn ywcColumn {
                get {
                    return this.completedQuantityColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wwcColumn {
                get {
                    return this.pendingQuantityColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryNumberColumn {
                get {
                    return this.deliveryNumberColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rq2Column {
                get {
                    return this.deliveryDateColumn;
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
                    return this.createdByColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shrColumn {
                get {
                    return this.columnshr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jdrColumn {
                get {
                    return this.columnjdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitCostBasisColumn {
                get {
                    return this.orderNoteColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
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
            
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerOrderRow this[int index] {
                get {
                    return ((CustomerOrderRow)(this.Rows[index]));
                }
            }
            
            public event khddjdRowChangeEventHandler khddjdRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.changingHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.changingHandlers -= value;
                }
            }
            
            public event khddjdRowChangeEventHandler khddjdRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.changedHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.changedHandlers -= value;
                }
            }
            
            public event khddjdRowChangeEventHandler khddjdRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.deletingHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.deletingHandlers -= value;
                }
            }
            
            public event khddjdRowChangeEventHandler khddjdRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.deletedHandlers += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.deletedHandlers -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomerOrderRow(CustomerOrderRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerOrderRow AddCustomerOrderRow(string dh, string rq, string xgdw, string bm, string pm, string gg, string dw, string dsl, string ywc, string wwc, string ysdh, string rq2, string jbr, string zdr, string shr, string jdr, string djfz, string ry, string dj, string je) {
                CustomerOrderRow rowkhddjdRow = ((CustomerOrderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        dh,
                        rq,
                        xgdw,
                        bm,
                        pm,
                        gg,
                        dw,
                        dsl,
                        ywc,
                        wwc,
                        ysdh,
                        rq2,
                        jbr,
                        zdr,
                        shr,
                        jdr,
                        djfz,
                        ry,
                        dj,
                        je};
                rowkhddjdRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowkhddjdRow);
                return rowkhddjdRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                khddjdDataTable cln = ((khddjdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new khddjdDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndh = base.Columns["dh"];
                this.orderDateColumn = base.Columns["rq"];
                this.companyColumn = base.Columns["xgdw"];
                this.columnbm = base.Columns["bm"];
                this.columnpm = base.Columns["pm"];
                this.columngg = base.Columns["gg"];
                this.columndw = base.Columns["dw"];
                this.columndsl = base.Columns["dsl"];
                this.completedQuantityColumn = base.Columns["ywc"];
                this.pendingQuantityColumn = base.Columns["wwc"];
                this.deliveryNumberColumn = base.Columns["ysdh"];
                this.deliveryDateColumn = base.Columns["rq2"];
                this.columnjbr = base.Columns["jbr"];
                this.createdByColumn = base.Columns["zdr"];
                this.columnshr = base.Columns["shr"];
                this.columnjdr = base.Columns["jdr"];
                this.orderNoteColumn = base.Columns["djfz"];
                this.columnry = base.Columns["ry"];
                this.columndj = base.Columns["dj"];
                this.columnje = base.Columns["je"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndh = new global::System.Data.DataColumn("dh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndh);
                this.orderDateColumn = new global::System.Data.DataColumn("rq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderDateColumn);
                this.companyColumn = new global::System.Data.DataColumn("xgdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.companyColumn);
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnpm = new global::System.Data.DataColumn("pm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpm);
                this.columngg = new global::System.Data.DataColumn("gg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngg);
                this.columndw = new global::System.Data.DataColumn("dw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndw);
                this.columndsl = new global::System.Data.DataColumn("dsl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndsl);
                this.completedQuantityColumn = new global::System.Data.DataColumn("ywc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.completedQuantityColumn);
                this.pendingQuantityColumn = new global::System.Data.DataColumn("wwc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pendingQuantityColumn);
                this.deliveryNumberColumn = new global::System.Data.DataColumn("ysdh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.deliveryNumberColumn);
                this.deliveryDateColumn = new global::System.Data.DataColumn("rq2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.deliveryDateColumn);
                this.columnjbr = new global::System.Data.DataColumn("jbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjbr);
                this.createdByColumn = new global::System.Data.DataColumn("zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.createdByColumn);
                this.columnshr = new global::System.Data.DataColumn("shr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshr);
                this.columnjdr = new global::System.Data.DataColumn("jdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjdr);
                this.orderNoteColumn = new global::System.Data.DataColumn("djfz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderNoteColumn);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columndj = new global::System.Data.DataColumn("dj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndj);
                this.columnje = new global::System.Data.DataColumn("je", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomerOrderRow NewCustomerOrderRow() {
                return ((CustomerOrderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomerOrderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomerOrderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.changedHandlers != null)) {
                    this.changedHandlers(this, new khddjdRowChangeEvent(((CustomerOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.changingHandlers != null)) {
                    this.changingHandlers(this, new khddjdRowChangeEvent(((CustomerOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.deletedHandlers != null)) {
                    this.deletedHandlers(this, new khddjdRowChangeEvent(((CustomerOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.deletingHandlers != null)) {
                    this.deletingHandlers(this, new khddjdRowChangeEvent(((CustomerOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovekhddjdRow(CustomerOrderRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                printds ds = new printds();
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
                attribute2.FixedValue = "khddjdDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class cgddjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columndh;
            
            private global::System.Data.DataColumn orderDateColumn;
            
            private global::System.Data.DataColumn companyColumn;
            
            private global::System.Data.DataColumn columnbm;
            
            private global::System.Data.DataColumn columnpm;
            
            private global::System.Data.DataColumn columngg;
            
            private global::System.Data.DataColumn columndw;
            
            private global::System.Data.DataColumn columndsl;
            
            private global::System.Data.DataColumn completedQuantityColumn;
            
            private global::System.Data.DataColumn pendingQuantityColumn;
            
            private global::System.Data.DataColumn deliveryNumberColumn;
            
            private global::System.Data.DataColumn deliveryDateColumn;
            
            private global::System.Data.DataColumn columnjbr;
            
            private global::System.Data.DataColumn preparerColumn;
            
            private global::System.Data.DataColumn columnshr;
            
            private global::System.Data.DataColumn columnjdr;
            
            private global::System.Data.DataColumn unitCostBasisColumn;
            
            private global::System.Data.DataColumn columnry;
            
            private global::System.Data.DataColumn columndj;
            
            private global::System.Data.DataColumn columnje;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cgddjdDataTable() {
                this.TableName = "cgddjd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cgddjdDataTable(global::System.Data.DataTable table) {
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
            protected cgddjdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                    return this.orderDateColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompanyColumn {
                get {
                    return this.companyColumn;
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
            public global::System.Data.DataColumn ywcColumn {
                get {
                    return this.completedQuantityColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wwcColumn {
                get {
                    return this.pendingQuantityColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryNumberColumn {
                get {
                    return this.deliveryNumberColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rq2Column {
                get {
                    return this.deliveryDateColumn;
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
                    return this.preparerColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shrColumn {
                get {
                    return this.columnshr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jdrColumn {
                get {
                    return this.columnjdr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitCostBasisColumn {
                get {
                    return this.unitCostBasisColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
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
            
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseOrderRow this[int index] {
                get {
                    return ((PurchaseOrderRow)(this.Rows[index]));
                }
            }
            
            public event cgddjdRowChangeEventHandler cgddjdRowChanging;
            
            public event cgddjdRowChangeEventHandler cgddjdRowChanged;
            
            public event cgddjdRowChangeEventHandler cgddjdRowDeleting;
            
            public event cgddjdRowChangeEventHandler cgddjdRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPurchaseOrderRow(PurchaseOrderRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseOrderRow AddPurchaseOrderRow(string dh, string rq, string xgdw, string bm, string pm, string gg, string dw, string dsl, string ywc, string wwc, string ysdh, string rq2, string jbr, string zdr, string shr, string jdr, string djfz, string ry, string dj, string je) {
                PurchaseOrderRow rowcgddjdRow = ((PurchaseOrderRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        dh,
                        rq,
                        xgdw,
                        bm,
                        pm,
                        gg,
                        dw,
                        dsl,
                        ywc,
                        wwc,
                        ysdh,
                        rq2,
                        jbr,
                        zdr,
                        shr,
                        jdr,
                        djfz,
                        ry,
                        dj,
                        je};
                rowcgddjdRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcgddjdRow);
                return rowcgddjdRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                cgddjdDataTable cln = ((cgddjdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new cgddjdDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndh = base.Columns["dh"];
                this.orderDateColumn = base.Columns["rq"];
                this.companyColumn = base.Columns["xgdw"];
                this.columnbm = base.Columns["bm"];
                this.columnpm = base.Columns["pm"];
                this.columngg = base.Columns["gg"];
                this.columndw = base.Columns["dw"];
                this.columndsl = base.Columns["dsl"];
                this.completedQuantityColumn = base.Columns["ywc"];
                this.pendingQuantityColumn = base.Columns["wwc"];
                this.deliveryNumberColumn = base.Columns["ysdh"];
                this.deliveryDateColumn = base.Columns["rq2"];
                this.columnjbr = base.Columns["jbr"];
                this.preparerColumn = base.Columns["zdr"];
                this.columnshr = base.Columns["shr"];
                this.columnjdr = base.Columns["jdr"];
                this.unitCostBasisColumn = base.Columns["djfz"];
                this.columnry = base.Columns["ry"];
                this.columndj = base.Columns["dj"];
                this.columnje = base.Columns["je"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndh = new global::System.Data.DataColumn("dh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndh);
                this.orderDateColumn = new global::System.Data.DataColumn("rq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderDateColumn);
                this.companyColumn = new global::System.Data.DataColumn("xgdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.companyColumn);
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnpm = new global::System.Data.DataColumn("pm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpm);
                this.columngg = new global::System.Data.DataColumn("gg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngg);
                this.columndw = new global::System.Data.DataColumn("dw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndw);
                this.columndsl = new global::System.Data.DataColumn("dsl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndsl);
                this.completedQuantityColumn = new global::System.Data.DataColumn("ywc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.completedQuantityColumn);
                this.pendingQuantityColumn = new global::System.Data.DataColumn("wwc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.pendingQuantityColumn);
                this.deliveryNumberColumn = new global::System.Data.DataColumn("ysdh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.deliveryNumberColumn);
                this.deliveryDateColumn = new global::System.Data.DataColumn("rq2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.deliveryDateColumn);
                this.columnjbr = new global::System.Data.DataColumn("jbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjbr);
                this.preparerColumn = new global::System.Data.DataColumn("zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.preparerColumn);
                this.columnshr = new global::System.Data.DataColumn("shr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshr);
                this.columnjdr = new global::System.Data.DataColumn("jdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjdr);
                this.unitCostBasisColumn = new global::System.Data.DataColumn("djfz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.unitCostBasisColumn);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.columndj = new global::System.Data.DataColumn("dj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndj);
                this.columnje = new global::System.Data.DataColumn("je", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseOrderRow NewPurchaseOrderRow() {
                return ((PurchaseOrderRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PurchaseOrderRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PurchaseOrderRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.cgddjdRowChanged != null)) {
                    this.cgddjdRowChanged(this, new cgddjdRowChangeEvent(((PurchaseOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cgddjdRowChanging != null)) {
                    this.cgddjdRowChanging(this, new cgddjdRowChangeEvent(((PurchaseOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.cgddjdRowDeleted != null)) {
                    this.cgddjdRowDeleted(this, new cgddjdRowChangeEvent(((PurchaseOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.cgddjdRowDeleting != null)) {
                    this.cgddjdRowDeleting(this, new cgddjdRowChangeEvent(((PurchaseOrderRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovecgddjdRow(PurchaseOrderRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
