namespace Inventory.UI {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class printds : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablejccmxb = ((jccmxbDataTable)(base.Tables["jccmxb"]));
            if ((initTable == true)) {
                if ((this.tablejccmxb != null)) {
                    this.tablejccmxb.InitVars();
                }
            }
            this.tablejcchzb = ((jcchzbDataTable)(base.Tables["jcchzb"]));
            if ((initTable == true)) {
                if ((this.tablejcchzb != null)) {
                    this.tablejcchzb.InitVars();
                }
            }
            this.tableckchtjb = ((ckchtjbDataTable)(base.Tables["ckchtjb"]));
            if ((initTable == true)) {
                if ((this.tableckchtjb != null)) {
                    this.tableckchtjb.InitVars();
                }
            }
            this.tablehpzl = ((hpzlDataTable)(base.Tables["hpzl"]));
            if ((initTable == true)) {
                if ((this.tablehpzl != null)) {
                    this.tablehpzl.InitVars();
                }
            }
            this.tablerktjb = ((rktjbDataTable)(base.Tables["rktjb"]));
            if ((initTable == true)) {
                if ((this.tablerktjb != null)) {
                    this.tablerktjb.InitVars();
                }
            }
            this.tablecktjb = ((cktjbDataTable)(base.Tables["cktjb"]));
            if ((initTable == true)) {
                if ((this.tablecktjb != null)) {
                    this.tablecktjb.InitVars();
                }
            }
            this.tableckdlb = ((ckdlbDataTable)(base.Tables["ckdlb"]));
            if ((initTable == true)) {
                if ((this.tableckdlb != null)) {
                    this.tableckdlb.InitVars();
                }
            }
            this.tablerkdlb = ((rkdlbDataTable)(base.Tables["rkdlb"]));
            if ((initTable == true)) {
                if ((this.tablerkdlb != null)) {
                    this.tablerkdlb.InitVars();
                }
            }
            this.tablerkd = ((rkdDataTable)(base.Tables["rkd"]));
            if ((initTable == true)) {
                if ((this.tablerkd != null)) {
                    this.tablerkd.InitVars();
                }
            }
            this.tableckd = ((ckdDataTable)(base.Tables["ckd"]));
            if ((initTable == true)) {
                if ((this.tableckd != null)) {
                    this.tableckd.InitVars();
                }
            }
            this.tablerkd2 = ((rkd2DataTable)(base.Tables["rkd2"]));
            if ((initTable == true)) {
                if ((this.tablerkd2 != null)) {
                    this.tablerkd2.InitVars();
                }
            }
            this.tableckd2 = ((ckd2DataTable)(base.Tables["ckd2"]));
            if ((initTable == true)) {
                if ((this.tableckd2 != null)) {
                    this.tableckd2.InitVars();
                }
            }
            this.tablexgdwzl = ((xgdwzlDataTable)(base.Tables["xgdwzl"]));
            if ((initTable == true)) {
                if ((this.tablexgdwzl != null)) {
                    this.tablexgdwzl.InitVars();
                }
            }
            this.tablehplr = ((hplrDataTable)(base.Tables["hplr"]));
            if ((initTable == true)) {
                if ((this.tablehplr != null)) {
                    this.tablehplr.InitVars();
                }
            }
            this.tablecktjb_hz = ((cktjb_hzDataTable)(base.Tables["cktjb_hz"]));
            if ((initTable == true)) {
                if ((this.tablecktjb_hz != null)) {
                    this.tablecktjb_hz.InitVars();
                }
            }
            this.tablerktjb_hz = ((rktjb_hzDataTable)(base.Tables["rktjb_hz"]));
            if ((initTable == true)) {
                if ((this.tablerktjb_hz != null)) {
                    this.tablerktjb_hz.InitVars();
                }
            }
            this.tablejjgz_mxb = ((jjgz_mxbDataTable)(base.Tables["jjgz_mxb"]));
            if ((initTable == true)) {
                if ((this.tablejjgz_mxb != null)) {
                    this.tablejjgz_mxb.InitVars();
                }
            }
            this.tablejjgz_hzb = ((jjgz_hzbDataTable)(base.Tables["jjgz_hzb"]));
            if ((initTable == true)) {
                if ((this.tablejjgz_hzb != null)) {
                    this.tablejjgz_hzb.InitVars();
                }
            }
            this.tablesctzd = ((sctzdDataTable)(base.Tables["sctzd"]));
            if ((initTable == true)) {
                if ((this.tablesctzd != null)) {
                    this.tablesctzd.InitVars();
                }
            }
            this.tablesctzdlb = ((sctzdlbDataTable)(base.Tables["sctzdlb"]));
            if ((initTable == true)) {
                if ((this.tablesctzdlb != null)) {
                    this.tablesctzdlb.InitVars();
                }
            }
            this.tablekhdd = ((khddDataTable)(base.Tables["khdd"]));
            if ((initTable == true)) {
                if ((this.tablekhdd != null)) {
                    this.tablekhdd.InitVars();
                }
            }
            this.tablekhddlb = ((khddlbDataTable)(base.Tables["khddlb"]));
            if ((initTable == true)) {
                if ((this.tablekhddlb != null)) {
                    this.tablekhddlb.InitVars();
                }
            }
            this.tablecgdd = ((cgddDataTable)(base.Tables["cgdd"]));
            if ((initTable == true)) {
                if ((this.tablecgdd != null)) {
                    this.tablecgdd.InitVars();
                }
            }
            this.tablecgddlb = ((cgddlbDataTable)(base.Tables["cgddlb"]));
            if ((initTable == true)) {
                if ((this.tablecgddlb != null)) {
                    this.tablecgddlb.InitVars();
                }
            }
            this.tablekhddjd = ((khddjdDataTable)(base.Tables["khddjd"]));
            if ((initTable == true)) {
                if ((this.tablekhddjd != null)) {
                    this.tablekhddjd.InitVars();
                }
            }
            this.tablecgddjd = ((cgddjdDataTable)(base.Tables["cgddjd"]));
            if ((initTable == true)) {
                if ((this.tablecgddjd != null)) {
                    this.tablecgddjd.InitVars();
                }
            }
            this.tablekhddfx = ((khddfxDataTable)(base.Tables["khddfx"]));
            if ((initTable == true)) {
                if ((this.tablekhddfx != null)) {
                    this.tablekhddfx.InitVars();
                }
            }
            this.tablecgsqd = ((cgsqdDataTable)(base.Tables["cgsqd"]));
            if ((initTable == true)) {
                if ((this.tablecgsqd != null)) {
                    this.tablecgsqd.InitVars();
                }
            }
            this.tablecgsqdlb = ((cgsqdlbDataTable)(base.Tables["cgsqdlb"]));
            if ((initTable == true)) {
                if ((this.tablecgsqdlb != null)) {
                    this.tablecgsqdlb.InitVars();
                }
            }
            this.tablescwgjd = ((scwgjdDataTable)(base.Tables["scwgjd"]));
            if ((initTable == true)) {
                if ((this.tablescwgjd != null)) {
                    this.tablescwgjd.InitVars();
                }
            }
            this.tablesccbfx = ((sccbfxDataTable)(base.Tables["sccbfx"]));
            if ((initTable == true)) {
                if ((this.tablesccbfx != null)) {
                    this.tablesccbfx.InitVars();
                }
            }
            this.tableysfkmx = ((ysfkmxDataTable)(base.Tables["ysfkmx"]));
            if ((initTable == true)) {
                if ((this.tableysfkmx != null)) {
                    this.tableysfkmx.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "printds";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/printds.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablejccmxb = new jccmxbDataTable();
            base.Tables.Add(this.tablejccmxb);
            this.tablejcchzb = new jcchzbDataTable();
            base.Tables.Add(this.tablejcchzb);
            this.tableckchtjb = new ckchtjbDataTable();
            base.Tables.Add(this.tableckchtjb);
            this.tablehpzl = new hpzlDataTable();
            base.Tables.Add(this.tablehpzl);
            this.tablerktjb = new rktjbDataTable();
            base.Tables.Add(this.tablerktjb);
            this.tablecktjb = new cktjbDataTable();
            base.Tables.Add(this.tablecktjb);
            this.tableckdlb = new ckdlbDataTable();
            base.Tables.Add(this.tableckdlb);
            this.tablerkdlb = new rkdlbDataTable();
            base.Tables.Add(this.tablerkdlb);
            this.tablerkd = new rkdDataTable();
            base.Tables.Add(this.tablerkd);
            this.tableckd = new ckdDataTable();
            base.Tables.Add(this.tableckd);
            this.tablerkd2 = new rkd2DataTable();
            base.Tables.Add(this.tablerkd2);
            this.tableckd2 = new ckd2DataTable();
            base.Tables.Add(this.tableckd2);
            this.tablexgdwzl = new xgdwzlDataTable();
            base.Tables.Add(this.tablexgdwzl);
            this.tablehplr = new hplrDataTable();
            base.Tables.Add(this.tablehplr);
            this.tablecktjb_hz = new cktjb_hzDataTable();
            base.Tables.Add(this.tablecktjb_hz);
            this.tablerktjb_hz = new rktjb_hzDataTable();
            base.Tables.Add(this.tablerktjb_hz);
            this.tablejjgz_mxb = new jjgz_mxbDataTable();
            base.Tables.Add(this.tablejjgz_mxb);
            this.tablejjgz_hzb = new jjgz_hzbDataTable();
            base.Tables.Add(this.tablejjgz_hzb);
            this.tablesctzd = new sctzdDataTable();
            base.Tables.Add(this.tablesctzd);
            this.tablesctzdlb = new sctzdlbDataTable();
            base.Tables.Add(this.tablesctzdlb);
            this.tablekhdd = new khddDataTable();
            base.Tables.Add(this.tablekhdd);
            this.tablekhddlb = new khddlbDataTable();
            base.Tables.Add(this.tablekhddlb);
            this.tablecgdd = new cgddDataTable();
            base.Tables.Add(this.tablecgdd);
            this.tablecgddlb = new cgddlbDataTable();
            base.Tables.Add(this.tablecgddlb);
            this.tablekhddjd = new khddjdDataTable();
            base.Tables.Add(this.tablekhddjd);
            this.tablecgddjd = new cgddjdDataTable();
            base.Tables.Add(this.tablecgddjd);
            this.tablekhddfx = new khddfxDataTable();
            base.Tables.Add(this.tablekhddfx);
            this.tablecgsqd = new cgsqdDataTable();
            base.Tables.Add(this.tablecgsqd);
            this.tablecgsqdlb = new cgsqdlbDataTable();
            base.Tables.Add(this.tablecgsqdlb);
            this.tablescwgjd = new scwgjdDataTable();
            base.Tables.Add(this.tablescwgjd);
            this.tablesccbfx = new sccbfxDataTable();
            base.Tables.Add(this.tablesccbfx);
            this.tableysfkmx = new ysfkmxDataTable();
            base.Tables.Add(this.tableysfkmx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializejccmxb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializejcchzb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeckchtjb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializehpzl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializerktjb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecktjb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeckdlb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializerkdlb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializerkd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeckd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializerkd2() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeckd2() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializexgdwzl() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializehplr() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecktjb_hz() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializerktjb_hz() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializejjgz_mxb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializejjgz_hzb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializesctzd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializesctzdlb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializekhdd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializekhddlb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecgdd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecgddlb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializekhddjd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecgddjd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializekhddfx() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecgsqd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecgsqdlb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializescwgjd() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializesccbfx() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeysfkmx() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            printds ds = new printds();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class jccmxbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnbm;
            
            private global::System.Data.DataColumn columndh;
            
            private global::System.Data.DataColumn columnrq;
            
            private global::System.Data.DataColumn columnxgdw;
            
            private global::System.Data.DataColumn columnpm;
            
            private global::System.Data.DataColumn columndw;
            
            private global::System.Data.DataColumn columnrsl;
            
            private global::System.Data.DataColumn columnrdj;
            
            private global::System.Data.DataColumn columnrje;
            
            private global::System.Data.DataColumn columncsl;
            
            private global::System.Data.DataColumn columncdj;
            
            private global::System.Data.DataColumn columncje;
            
            private global::System.Data.DataColumn columnysl;
            
            private global::System.Data.DataColumn columnydj;
            
            private global::System.Data.DataColumn columnyje;
            
            private global::System.Data.DataColumn columnbz;
            
            private global::System.Data.DataColumn columngg;
            
            private global::System.Data.DataColumn columnid;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public jccmxbDataTable() {
                this.TableName = "jccmxb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal jccmxbDataTable(global::System.Data.DataTable table) {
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
            protected jccmxbDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn dhColumn {
                get {
                    return this.columndh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rqColumn {
                get {
                    return this.columnrq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xgdwColumn {
                get {
                    return this.columnxgdw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pmColumn {
                get {
                    return this.columnpm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dwColumn {
                get {
                    return this.columndw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rslColumn {
                get {
                    return this.columnrsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rdjColumn {
                get {
                    return this.columnrdj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rjeColumn {
                get {
                    return this.columnrje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cslColumn {
                get {
                    return this.columncsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdjColumn {
                get {
                    return this.columncdj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cjeColumn {
                get {
                    return this.columncje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yslColumn {
                get {
                    return this.columnysl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ydjColumn {
                get {
                    return this.columnydj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yjeColumn {
                get {
                    return this.columnyje;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bzColumn {
                get {
                    return this.columnbz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ggColumn {
                get {
                    return this.columngg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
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
            public DetailRow this[int index] {
                get {
                    return ((DetailRow)(this.Rows[index]));
                }
            }
            
            public event jccmxbRowChangeEventHandler jccmxbRowChanging;
            
            public event jccmxbRowChangeEventHandler jccmxbRowChanged;
            
            public event jccmxbRowChangeEventHandler jccmxbRowDeleting;
            
            public event jccmxbRowChangeEventHandler jccmxbRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddjccmxbRow(DetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow AddjccmxbRow(string bm, string dh, string rq, string xgdw, string pm, string dw, string rsl, string rdj, string rje, string csl, string cdj, string cje, string ysl, string ydj, string yje, string bz, string gg, int id) {
                DetailRow rowjccmxbRow = ((DetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        bm,
                        dh,
                        rq,
                        xgdw,
                        pm,
                        dw,
                        rsl,
                        rdj,
                        rje,
                        csl,
                        cdj,
                        cje,
                        ysl,
                        ydj,
                        yje,
                        bz,
                        gg,
                        id};
                rowjccmxbRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowjccmxbRow);
                return rowjccmxbRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow FindByid(int id) {
                return ((DetailRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                jccmxbDataTable cln = ((jccmxbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new jccmxbDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnbm = base.Columns["bm"];
                this.columndh = base.Columns["dh"];
                this.columnrq = base.Columns["rq"];
                this.columnxgdw = base.Columns["xgdw"];
                this.columnpm = base.Columns["pm"];
                this.columndw = base.Columns["dw"];
                this.columnrsl = base.Columns["rsl"];
                this.columnrdj = base.Columns["rdj"];
                this.columnrje = base.Columns["rje"];
                this.columncsl = base.Columns["csl"];
                this.columncdj = base.Columns["cdj"];
                this.columncje = base.Columns["cje"];
                this.columnysl = base.Columns["ysl"];
                this.columnydj = base.Columns["ydj"];
                this.columnyje = base.Columns["yje"];
                this.columnbz = base.Columns["bz"];
                this.columngg = base.Columns["gg"];
                this.columnid = base.Columns["id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnbm = new global::System.Data.DataColumn("bm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbm);
                this.columndh = new global::System.Data.DataColumn("dh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndh);
                this.columnrq = new global::System.Data.DataColumn("rq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrq);
                this.columnxgdw = new global::System.Data.DataColumn("xgdw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxgdw);
                this.columnpm = new global::System.Data.DataColumn("pm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpm);
                this.columndw = new global::System.Data.DataColumn("dw", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndw);
                this.columnrsl = new global::System.Data.DataColumn("rsl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrsl);
                this.columnrdj = new global::System.Data.DataColumn("rdj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrdj);
                this.columnrje = new global::System.Data.DataColumn("rje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrje);
                this.columncsl = new global::System.Data.DataColumn("csl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsl);
                this.columncdj = new global::System.Data.DataColumn("cdj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdj);
                this.columncje = new global::System.Data.DataColumn("cje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncje);
                this.columnysl = new global::System.Data.DataColumn("ysl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnysl);
                this.columnydj = new global::System.Data.DataColumn("ydj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnydj);
                this.columnyje = new global::System.Data.DataColumn("yje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnyje);
                this.columnbz = new global::System.Data.DataColumn("bz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbz);
                this.columngg = new global::System.Data.DataColumn("gg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngg);
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailRow NewjccmxbRow() {
                return ((DetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.jccmxbRowChanged != null)) {
                    this.jccmxbRowChanged(this, new jccmxbRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.jccmxbRowChanging != null)) {
                    this.jccmxbRowChanging(this, new jccmxbRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.jccmxbRowDeleted != null)) {
                    this.jccmxbRowDeleted(this, new jccmxbRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.jccmxbRowDeleting != null)) {
                    this.jccmxbRowDeleting(this, new jccmxbRowChangeEvent(((DetailRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
