namespace Inventory.UI {
    using System;
    
    
    public partial class Fprint : global::System.Data.DataSet {
        public partial class sctzdmxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public event sctzdmxRowChangeEventHandler sctzdmxRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((Fprint.sctzdmxRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((Fprint.sctzdmxRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            public event sctzdmxRowChangeEventHandler sctzdmxRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((Fprint.sctzdmxRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((Fprint.sctzdmxRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSalesDetailRow(SalesDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesDetailRow AddSalesDetailRow(string bm, string pm, string gg, string lb, string dw, string sl, string dj, string je, string bz, string dgvMx_s01, string dgvMx_s02, string dgvMx_s03, string dgvMx_s05, string dgvMx_s04, string hpz1, string hpz2, string hpz3, string szz1, string szz2) {
                SalesDetailRow rowsctzdmxRow = ((SalesDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        bm,
                        pm,
                        gg,
                        lb,
                        dw,
                        sl,
                        dj,
                        je,
                        bz,
                        dgvMx_s01,
                        dgvMx_s02,
                        dgvMx_s03,
                        dgvMx_s05,
                        dgvMx_s04,
                        hpz1,
                        hpz2,
                        hpz3,
                        szz1,
                        szz2};
                rowsctzdmxRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowsctzdmxRow);
                return rowsctzdmxRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Fprint.sctzdmxDataTable cln = ((Fprint.sctzdmxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new sctzdmxDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnbm = base.Columns["bm"];
                this.columnpm = base.Columns["pm"];
                this.columngg = base.Columns["gg"];
                this.columnlb = base.Columns["lb"];
                this.columndw = base.Columns["dw"];
                this.columnsl = base.Columns["sl"];
                this.columndj = base.Columns["dj"];
                this.columnje = base.Columns["je"];
                this.remarkColumn = base.Columns["bz"];
                this.gridColumn1 = base.Columns["dgvMx_s01"];
                this.gridColumn2 = base.Columns["dgvMx_s02"];
                this.gridColumn3 = base.Columns["dgvMx_s03"];
                this.gridColumn5 = base.Columns["dgvMx_s05"];
                this.gridColumn4 = base.Columns["dgvMx_s04"];
                this.extraField1 = base.Columns["hpz1"];
                this.extraField2 = base.Columns["hpz2"];
                this.extraField3 = base.Columns["hpz3"];
                this.columnszz1 = base.Columns["szz1"];
                this.columnszz2 = base.Columns["szz2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnpm = new global::System.Data.DataColumn("pm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpm);
                this.columngg = new global::System.Data.DataColumn("gg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngg);
                this.columnlb = new global::System.Data.DataColumn("lb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlb);
                this.columndw = new global::System.Data.DataColumn("dw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndw);
                this.columnsl = new global::System.Data.DataColumn("sl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsl);
                this.columndj = new global::System.Data.DataColumn("dj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndj);
                this.columnje = new global::System.Data.DataColumn("je", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnje);
                this.remarkColumn = new global::System.Data.DataColumn("bz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.remarkColumn);
                this.gridColumn1 = new global::System.Data.DataColumn("dgvMx_s01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.gridColumn1);
                this.gridColumn2 = new global::System.Data.DataColumn("dgvMx_s02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.gridColumn2);
                this.gridColumn3 = new global::System.Data.DataColumn("dgvMx_s03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.gridColumn3);
                this.gridColumn5 = new global::System.Data.DataColumn("dgvMx_s05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.gridColumn5);
                this.gridColumn4 = new global::System.Data.DataColumn("dgvMx_s04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.gridColumn4);
                this.extraField1 = new global::System.Data.DataColumn("hpz1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.extraField1);
                this.extraField2 = new global::System.Data.DataColumn("hpz2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.extraField2);
                this.extraField3 = new global::System.Data.DataColumn("hpz3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.extraField3);
                this.columnszz1 = new global::System.Data.DataColumn("szz1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnszz1);
                this.columnszz2 = new global::System.Data.DataColumn("szz2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnszz2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesDetailRow NewSalesDetailRow() {
                return ((SalesDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SalesDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SalesDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new sctzdmxRowChangeEvent(((SalesDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new sctzdmxRowChangeEvent(((SalesDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new sctzdmxRowChangeEvent(((SalesDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new sctzdmxRowChangeEvent(((SalesDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovesctzdmxRow(SalesDetailRow row) {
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
                attribute2.FixedValue = "sctzdmxDataTable";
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
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ckchtjbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnbm;
            
            private global::System.Data.DataColumn columnpm;
            
            private global::System.Data.DataColumn columngg;
            
            private global::System.Data.DataColumn columnlb;
            
            private global::System.Data.DataColumn customField1;
            
            private global::System.Data.DataColumn customField2;
            
            private global::System.Data.DataColumn customField3;
            
            private global::System.Data.DataColumn columndw;
            
            private global::System.Data.DataColumn stockQuantityColumn;
            
            private global::System.Data.DataColumn stockCostPriceColumn;
            
            private global::System.Data.DataColumn stockAmountColumn;
            
            private global::System.Data.DataColumn inboundUnitPriceColumn;
            
            private global::System.Data.DataColumn productionCostColumn;
            
            private global::System.Data.DataColumn outboundUnitPriceColumn;
            
            private global::System.Data.DataColumn salesAmountColumn;
            
            private global::System.Data.DataColumn grossProfitColumn;
            
            private global::System.Data.DataColumn totalProfitColumn;
            
            private global::System.Data.DataColumn maxStockColumn;
            
            private global::System.Data.DataColumn minStockColumn;
            
            private global::System.Data.DataColumn remarkColumn;
            
            private global::System.Data.DataColumn columnszz1;
            
            private global::System.Data.DataColumn columnszz2;

            private ckchtjbRowChangeEventHandler rowChangingHandler;

            private ckchtjbRowChangeEventHandler rowChangedHandler;

            private ckchtjbRowChangeEventHandler rowDeletingHandler;
            private ckchtjbRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ckchtjbDataTable() {
                this.TableName = "ckchtjb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ckchtjbDataTable(global::System.Data.DataTable table) {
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
            protected ckchtjbDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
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
            public global::System.Data.DataColumn zdy1Column {
                get {
                    return this.customField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdy2Column {
                get {
                    return this.customField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdy3Column {
                get {
                    return this.customField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dwColumn {
                get {
                    return this.columndw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kcslColumn {
                get {
                    return this.stockQuantityColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockCostPriceColumn {
                get {
                    return this.stockCostPriceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kcjeColumn {
                get {
                    return this.stockAmountColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InboundUnitPriceColumn {
                get {
                    return this.inboundUnitPriceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sccbjeColumn {
                get {
                    return this.productionCostColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zjckjColumn {
                get {
                    return this.outboundUnitPriceColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn scxsjeColumn {
                get {
                    return this.salesAmountColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn scmlrColumn {
                get {
                    return this.grossProfitColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalProfitColumn {
                get {
                    return this.totalProfitColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zdkcColumn {
                get {
                    return this.maxStockColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinStockColumn {
                get {
                    return this.minStockColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bzColumn {
                get {
                    return this.remarkColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn szz1Column {
                get {
                    return this.columnszz1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn szz2Column {
                get {
                    return this.columnszz2;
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
            public ckchtjbRow this[int index] {
                get {
                    return ((ckchtjbRow)(this.Rows[index]));
                }
            }
            
            public event ckchtjbRowChangeEventHandler ckchtjbRowChanging {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }

            public event ckchtjbRowChangeEventHandler ckchtjbRowChanged {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }

            public event ckchtjbRowChangeEventHandler ckchtjbRowDeleting {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }

            public event ckchtjbRowChangeEventHandler ckchtjbRowDeleted {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((Fprint.ckchtjbRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddckchtjbRow(ckchtjbRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ckchtjbRow AddckchtjbRow(string bm, string pm, string gg, string lb, string zdy1, string zdy2, string zdy3, string dw, string kcsl, string kcjj, string kcje, string zjrkj, string sccbje, string zjckj, string scxsje, string scmlr, string zsmlr, string zdkc, string zgkc, string bz, string szz1, string szz2) {
                ckchtjbRow rowckchtjbRow = ((ckchtjbRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        bm,
                        pm,
                        gg,
                        lb,
                        zdy1,
                        zdy2,
                        zdy3,
                        dw,
                        kcsl,
                        kcjj,
                        kcje,
                        zjrkj,
                        sccbje,
                        zjckj,
                        scxsje,
                        scmlr,
                        zsmlr,
                        zdkc,
                        zgkc,
                        bz,
                        szz1,
                        szz2};
                rowckchtjbRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowckchtjbRow);
                return rowckchtjbRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Fprint.ckchtjbDataTable cln = ((Fprint.ckchtjbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ckchtjbDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnbm = base.Columns["bm"];
                this.columnpm = base.Columns["pm"];
                this.columngg = base.Columns["gg"];
                this.columnlb = base.Columns["lb"];
                this.customField1 = base.Columns["zdy1"];
                this.customField2 = base.Columns["zdy2"];
                this.customField3 = base.Columns["zdy3"];
                this.columndw = base.Columns["dw"];
                this.stockQuantityColumn = base.Columns["kcsl"];
                this.stockCostPriceColumn = base.Columns["kcjj"];
                this.stockAmountColumn = base.Columns["kcje"];
                this.inboundUnitPriceColumn = base.Columns["zjrkj"];
                this.productionCostColumn = base.Columns["sccbje"];
                this.outboundUnitPriceColumn = base.Columns["zjckj"];
                this.salesAmountColumn = base.Columns["scxsje"];
                this.grossProfitColumn = base.Columns["scmlr"];
                this.totalProfitColumn = base.Columns["zsmlr"];
                this.maxStockColumn = base.Columns["zdkc"];
                this.minStockColumn = base.Columns["zgkc"];
                this.remarkColumn = base.Columns["bz"];
                this.columnszz1 = base.Columns["szz1"];
                this.columnszz2 = base.Columns["szz2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columnpm = new global::System.Data.DataColumn("pm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpm);
                this.columngg = new global::System.Data.DataColumn("gg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngg);
                this.columnlb = new global::System.Data.DataColumn("lb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlb);
                this.customField1 = new global::System.Data.DataColumn("zdy1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.customField1);
                this.customField2 = new global::System.Data.DataColumn("zdy2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.customField2);
                this.customField3 = new global::System.Data.DataColumn("zdy3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.customField3);
                this.columndw = new global::System.Data.DataColumn("dw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndw);
                this.stockQuantityColumn = new global::System.Data.DataColumn("kcsl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stockQuantityColumn);
                this.stockCostPriceColumn = new global::System.Data.DataColumn("kcjj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stockCostPriceColumn);
                this.stockAmountColumn = new global::System.Data.DataColumn("kcje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stockAmountColumn);
                this.inboundUnitPriceColumn = new global::System.Data.DataColumn("zjrkj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inboundUnitPriceColumn);
                this.productionCostColumn = new global::System.Data.DataColumn("sccbje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productionCostColumn);
                this.outboundUnitPriceColumn = new global::System.Data.DataColumn("zjckj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.outboundUnitPriceColumn);
                this.salesAmountColumn = new global::System.Data.DataColumn("scxsje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.salesAmountColumn);
                this.grossProfitColumn = new global::System.Data.DataColumn("scmlr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.grossProfitColumn);
                this.totalProfitColumn = new global::System.Data.DataColumn("zsmlr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalProfitColumn);
                this.maxStockColumn = new global::System.Data.DataColumn("zdkc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.maxStockColumn);
                this.minStockColumn = new global::System.Data.DataColumn("zgkc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.minStockColumn);
                this.remarkColumn = new global::System.Data.DataColumn("bz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.remarkColumn);
                this.columnszz1 = new global::System.Data.DataColumn("szz1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnszz1);
                this.columnszz2 = new global::System.Data.DataColumn("szz2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnszz2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ckchtjbRow NewckchtjbRow() {
                return ((ckchtjbRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ckchtjbRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ckchtjbRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new ckchtjbRowChangeEvent(((ckchtjbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new ckchtjbRowChangeEvent(((ckchtjbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new ckchtjbRowChangeEvent(((ckchtjbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new ckchtjbRowChangeEvent(((ckchtjbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveckchtjbRow(ckchtjbRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
