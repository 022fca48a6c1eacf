namespace Inventory.UI {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Fprint : global::System.Data.DataSet {
        public partial class cpwgjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ryColumn {
                get {
                    return this.columnry;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dgvMx_s01Column {
                get {
                    return this.detailS01Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dgvMx_s02Column {
                get {
                    return this.detailS02Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dgvMx_s03Column {
                get {
                    return this.detailS03Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dgvMx_s04Column {
                get {
                    return this.detailS04Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dgvMx_s05Column {
                get {
                    return this.detailS05Column;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ddkhColumn {
                get {
                    return this.orderNumberColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn danzdy1Column {
                get {
                    return this.columndanzdy1;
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
            public PurchaseDetailRow this[int index] {
                get {
                    return ((PurchaseDetailRow)(this.Rows[index]));
                }
            }
            
            public event cpwgjdRowChangeEventHandler cpwgjdRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.changingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.changingHandler -= value;
                }
            }
            
            public event cpwgjdRowChangeEventHandler cpwgjdRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.changedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.changedHandler -= value;
                }
            }
            
            public event cpwgjdRowChangeEventHandler cpwgjdRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.deletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.deletingHandler -= value;
                }
            }
            
            public event cpwgjdRowChangeEventHandler cpwgjdRowDeleted {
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
            public void AddcpwgjdRow(PurchaseDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseDetailRow AddcpwgjdRow(string dh, string rq, string xgdw, string bm, string pm, string gg, string lb, string z1, string z2, string z3, string dw, string dsl, string dj, string je, string ywc, string wwc, string djfz, string rq2, string ysdh, string jbr, string zdr, string shr, string jdr, string ry, string dgvMx_s01, string dgvMx_s02, string dgvMx_s03, string dgvMx_s04, string dgvMx_s05, string ddkh, string danzdy1) {
                PurchaseDetailRow rowcpwgjdRow = ((PurchaseDetailRow)(this.NewRow()));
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
                        djfz,
                        rq2,
                        ysdh,
                        jbr,
                        zdr,
                        shr,
                        jdr,
                        ry,
                        dgvMx_s01,
                        dgvMx_s02,
                        dgvMx_s03,
                        dgvMx_s04,
                        dgvMx_s05,
                        ddkh,
                        danzdy1};
                rowcpwgjdRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcpwgjdRow);
                return rowcpwgjdRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                cpwgjdDataTable cln = ((cpwgjdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new cpwgjdDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndh = base.Columns["dh"];
                this.dateColumn = base.Columns["rq"];
                this.supplierUnitColumn = base.Columns["xgdw"];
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
                this.incompleteColumn = base.Columns["wwc"];
                this.unitCostColumn = base.Columns["djfz"];
                this.secondDateColumn = base.Columns["rq2"];
                this.acceptanceNumberColumn = base.Columns["ysdh"];
                this.columnjbr = base.Columns["jbr"];
                this.preparerColumn = base.Columns["zdr"];
                this.columnshr = base.Columns["shr"];
                this.columnjdr = base.Columns["jdr"];
                this.columnry = base.Columns["ry"];
                this.detailS01Column = base.Columns["dgvMx_s01"];
                this.detailS02Column = base.Columns["dgvMx_s02"];
                this.detailS03Column = base.Columns["dgvMx_s03"];
                this.detailS04Column = base.Columns["dgvMx_s04"];
                this.detailS05Column = base.Columns["dgvMx_s05"];
                this.orderNumberColumn = base.Columns["ddkh"];
                this.columndanzdy1 = base.Columns["danzdy1"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndh = new global::System.Data.DataColumn("dh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndh);
                this.dateColumn = new global::System.Data.DataColumn("rq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dateColumn);
                this.supplierUnitColumn = new global::System.Data.DataColumn("xgdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.supplierUnitColumn);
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
                this.incompleteColumn = new global::System.Data.DataColumn("wwc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.incompleteColumn);
                this.unitCostColumn = new global::System.Data.DataColumn("djfz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.unitCostColumn);
                this.secondDateColumn = new global::System.Data.DataColumn("rq2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondDateColumn);
                this.acceptanceNumberColumn = new global::System.Data.DataColumn("ysdh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.acceptanceNumberColumn);
                this.columnjbr = new global::System.Data.DataColumn("jbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjbr);
                this.preparerColumn = new global::System.Data.DataColumn("zdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.preparerColumn);
                this.columnshr = new global::System.Data.DataColumn("shr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshr);
                this.columnjdr = new global::System.Data.DataColumn("jdr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnjdr);
                this.columnry = new global::System.Data.DataColumn("ry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnry);
                this.detailS01Column = new global::System.Data.DataColumn("dgvMx_s01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailS01Column);
                this.detailS02Column = new global::System.Data.DataColumn("dgvMx_s02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailS02Column);
                this.detailS03Column = new global::System.Data.DataColumn("dgvMx_s03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailS03Column);
                this.detailS04Column = new global::System.Data.DataColumn("dgvMx_s04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailS04Column);
                this.detailS05Column = new global::System.Data.DataColumn("dgvMx_s05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailS05Column);
                this.orderNumberColumn = new global::System.Data.DataColumn("ddkh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderNumberColumn);
                this.columndanzdy1 = new global::System.Data.DataColumn("danzdy1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndanzdy1);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseDetailRow NewWorkOrderRow() {
                return ((PurchaseDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PurchaseDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PurchaseDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.changedHandler != null)) {
                    this.changedHandler(this, new cpwgjdRowChangeEvent(((PurchaseDetailRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.changingHandler != null)) {
                    this.changingHandler(this, new cpwgjdRowChangeEvent(((PurchaseDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.deletedHandler != null)) {
                    this.deletedHandler(this, new cpwgjdRowChangeEvent(((PurchaseDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.deletingHandler != null)) {
                    this.deletingHandler(this, new cpwgjdRowChangeEvent(((PurchaseDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovecpwgjdRow(PurchaseDetailRow row) {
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
                attribute2.FixedValue = "cpwgjdDataTable";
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
        public partial class gxwgjdDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnscdh;

            private global::System.Data.DataColumn dateColumn;

            private global::System.Data.DataColumn orderNumberColumn;

            private global::System.Data.DataColumn columnbm;

            private global::System.Data.DataColumn columnpm;

            private global::System.Data.DataColumn columngg;

            private global::System.Data.DataColumn columnlb;

            private global::System.Data.DataColumn columnz1;

            private global::System.Data.DataColumn columnz2;

            private global::System.Data.DataColumn columnz3;

            private global::System.Data.DataColumn columndw;

            private global::System.Data.DataColumn columngx;

            private global::System.Data.DataColumn columngxmc;

            private global::System.Data.DataColumn plannedQuantityColumn;

            private global::System.Data.DataColumn completedQuantityColumn;

            private global::System.Data.DataColumn processUnitPriceColumn;

            private global::System.Data.DataColumn pieceRateColumn;

            private global::System.Data.DataColumn incompleteQuantityColumn;

            private global::System.Data.DataColumn columnscbm;

            private global::System.Data.DataColumn acceptanceNumberColumn;

            private global::System.Data.DataColumn columnjbr;

            private global::System.Data.DataColumn unitCostColumn;

            private global::System.Data.DataColumn rejectedQuantityColumn;

            private gxwgjdRowChangeEventHandler processReportRowChangingHandler;

            private gxwgjdRowChangeEventHandler processReportRowChangedHandler;

            private gxwgjdRowChangeEventHandler processReportRowDeletingHandler;

            private gxwgjdRowChangeEventHandler processReportRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public gxwgjdDataTable() {
                this.TableName = "gxwgjd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal gxwgjdDataTable(global::System.Data.DataTable table) {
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
            protected gxwgjdDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn scdhColumn {
                get {
                    return this.columnscdh;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.dateColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ddkhColumn {
                get {
                    return this.orderNumberColumn;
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
            public global::System.Data.DataColumn gxColumn {
                get {
                    return this.columngx;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gxmcColumn {
                get {
                    return this.columngxmc;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jhslColumn {
                get {
                    return this.plannedQuantityColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompletedQuantityColumn {
                get {
                    return this.completedQuantityColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProcessUnitPriceColumn {
                get {
                    return this.processUnitPriceColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jjgzColumn {
                get {
                    return this.pieceRateColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncompleteQuantityColumn {
                get {
                    return this.incompleteQuantityColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn scbmColumn {
                get {
                    return this.columnscbm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AcceptanceNumberColumn {
                get {
                    return this.acceptanceNumberColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn jbrColumn {
                get {
                    return this.columnjbr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitCostColumn {
                get {
                    return this.unitCostColumn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bhgslColumn {
                get {
                    return this.rejectedQuantityColumn;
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
            public ProductionRow this[int index] {
                get {
                    return ((ProductionRow)(this.Rows[index]));
                }
            }

            public event gxwgjdRowChangeEventHandler gxwgjdRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.processReportRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.processReportRowChangingHandler -= value;
                }
            }

            public event gxwgjdRowChangeEventHandler gxwgjdRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.processReportRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.processReportRowChangedHandler -= value;
                }
            }

            public event gxwgjdRowChangeEventHandler gxwgjdRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.processReportRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.processReportRowDeletingHandler -= value;
                }
            }

            public event gxwgjdRowChangeEventHandler gxwgjdRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.processReportRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.processReportRowDeletedHandler -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddgxwgjdRow(ProductionRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductionRow AddgxwgjdRow(string scdh, string xdrq, string ddkh, string bm, string pm, string gg, string lb, string z1, string z2, string z3, string dw, string gx, string gxmc, string jhsl, string ywcsl, string gxdj, string jjgz, string wwcsl, string scbm, string ysdh, string jbr, string djfz, string bhgsl) {
                ProductionRow rowgxwgjdRow = ((ProductionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        scdh,
                        xdrq,
                        ddkh,
                        bm,
                        pm,
                        gg,
                        lb,
                        z1,
                        z2,
                        z3,
                        dw,
                        gx,
                        gxmc,
                        jhsl,
                        ywcsl,
                        gxdj,
                        jjgz,
                        wwcsl,
                        scbm,
                        ysdh,
                        jbr,
                        djfz,
                        bhgsl};
                rowgxwgjdRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowgxwgjdRow);
                return rowgxwgjdRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                gxwgjdDataTable cln = ((gxwgjdDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new gxwgjdDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnscdh = base.Columns["scdh"];
                this.dateColumn = base.Columns["xdrq"];
                this.orderNumberColumn = base.Columns["ddkh"];
                this.columnbm = base.Columns["bm"];
                this.columnpm = base.Columns["pm"];
                this.columngg = base.Columns["gg"];
                this.columnlb = base.Columns["lb"];
                this.columnz1 = base.Columns["z1"];
                this.columnz2 = base.Columns["z2"];
                this.columnz3 = base.Columns["z3"];
                this.columndw = base.Columns["dw"];
                this.columngx = base.Columns["gx"];
                this.columngxmc = base.Columns["gxmc"];
                this.plannedQuantityColumn = base.Columns["jhsl"];
                this.completedQuantityColumn = base.Columns["ywcsl"];
                this.processUnitPriceColumn = base.Columns["gxdj"];
                this.pieceRateColumn = base.Columns["jjgz"];
                this.incompleteQuantityColumn = base.Columns["wwcsl"];
                this.columnscbm = base.Columns["scbm"];
                this.acceptanceNumberColumn = base.Columns["ysdh"];
                this.columnjbr = base.Columns["jbr"];
                this.unitCostColumn = base.Columns["djfz"];
                this.rejectedQuantityColumn = base.Columns["bhgsl"];
            }
        }
    }
}
