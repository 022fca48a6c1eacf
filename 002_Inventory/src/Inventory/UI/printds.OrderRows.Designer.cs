namespace Inventory.UI {
    /// <summary>
    ///表示缩类型在架构中指定的强类型数据集。
    ///</summary>
    public partial class printds : global::System.Data.DataSet {
        /// <summary>
        ///表示缩类型的强类型 DataRow。
        ///</summary>
        public partial class khddlbRow : global::System.Data.DataRow {
            
            /// <summary>
            ///获取或设置 zdr 列的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreparedBy {
                get {
                    try {
                        return ((string)(this[this.customerOrderTable.zdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“zdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerOrderTable.zdrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 shr 列的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReviewedBy {
                get {
                    try {
                        return ((string)(this[this.customerOrderTable.shrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“shr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerOrderTable.shrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 z1 列的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra1 {
                get {
                    try {
                        return ((string)(this[this.customerOrderTable.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerOrderTable.z1Column] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 jdr 列的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.customerOrderTable.jdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“jdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerOrderTable.jdrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 djfz 列的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentGroup {
                get {
                    try {
                        return ((string)(this[this.customerOrderTable.UnitPriceGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“djfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerOrderTable.UnitPriceGroupColumn] = value;
                }
            }
            
            /// <summary>
            ///指示在 [ddhm] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsddhmNull() {
                return this.IsNull(this.customerOrderTable.ddhmColumn);
            }
            
            /// <summary>
            ///将 [ddhm] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddhmNull() {
                this[this.customerOrderTable.ddhmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [ysdh] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsysdhNull() {
                return this.IsNull(this.customerOrderTable.ReferenceNumberColumn);
            }
            
            /// <summary>
            ///将 [ysdh] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetysdhNull() {
                this[this.customerOrderTable.ReferenceNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [xdrq] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                return this.IsNull(this.customerOrderTable.OrderDateColumn);
            }
            
            /// <summary>
            ///将 [xdrq] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxdrqNull() {
                this[this.customerOrderTable.OrderDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [yjjhrq] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpectedDeliveryDateNull() {
                return this.IsNull(this.customerOrderTable.PlannedFinishDateColumn);
            }
            
            /// <summary>
            ///将 [yjjhrq] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpectedDeliveryDateNull() {
                this[this.customerOrderTable.PlannedFinishDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [ddkh] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerCodeNull() {
                return this.IsNull(this.customerOrderTable.ddkhColumn);
            }
            
            /// <summary>
            ///将 [ddkh] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddkhNull() {
                this[this.customerOrderTable.ddkhColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [ywry] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsywryNull() {
                return this.IsNull(this.customerOrderTable.ywryColumn);
            }
            
            /// <summary>
            ///将 [ywry] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetywryNull() {
                this[this.customerOrderTable.ywryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [dgsl] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgslNull() {
                return this.IsNull(this.customerOrderTable.dgslColumn);
            }
            
            /// <summary>
            ///将 [dgsl] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgslNull() {
                this[this.customerOrderTable.dgslColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [dj] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.customerOrderTable.djColumn);
            }
            
            /// <summary>
            ///将 [dj] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.customerOrderTable.djColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [je] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.customerOrderTable.jeColumn);
            }
            
            /// <summary>
            ///将 [je] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.customerOrderTable.jeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [jbr] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.customerOrderTable.jbrColumn);
            }
            
            /// <summary>
            ///将 [jbr] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.customerOrderTable.jbrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [zdr] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszdrNull() {
                return this.IsNull(this.customerOrderTable.zdrColumn);
            }
            
            /// <summary>
            ///将 [zdr] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzdrNull() {
                this[this.customerOrderTable.zdrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [shr] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshrNull() {
                return this.IsNull(this.customerOrderTable.shrColumn);
            }
            
            /// <summary>
            ///将 [shr] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshrNull() {
                this[this.customerOrderTable.shrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [z1] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.customerOrderTable.z1Column);
            }
            
            /// <summary>
            ///将 [z1] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.customerOrderTable.z1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [jdr] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjdrNull() {
                return this.IsNull(this.customerOrderTable.jdrColumn);
            }
            
            /// <summary>
            ///将 [jdr] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjdrNull() {
                this[this.customerOrderTable.jdrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示在 [djfz] 列中的值是否为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocumentGroupNull() {
                return this.IsNull(this.customerOrderTable.UnitPriceGroupColumn);
            }
            
            /// <summary>
            ///将 [djfz] 列中的值设置为 DBNull。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocumentGroupNull() {
                this[this.customerOrderTable.UnitPriceGroupColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示缩类型的强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class cgddRow : global::System.Data.DataRow {
            private cgddDataTable tablecgdd;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cgddRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecgdd = ((cgddDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.slColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“sl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.slColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.djColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.jeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tablecgdd.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgdd”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecgdd.bzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablecgdd.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.tablecgdd.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablecgdd.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablecgdd.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablecgdd.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablecgdd.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablecgdd.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablecgdd.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsslNull() {
                return this.IsNull(this.tablecgdd.slColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetslNull() {
                this[this.tablecgdd.slColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.tablecgdd.djColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.tablecgdd.djColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.tablecgdd.jeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.tablecgdd.jeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tablecgdd.bzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.tablecgdd.bzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示缩类型的强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PurchaseOrderLineRow : global::System.Data.DataRow {
            private cgddlbDataTable purchaseOrderTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseOrderLineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.purchaseOrderTable = ((cgddlbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumber {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.ddhmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“ddhm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.ddhmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceOrderNumber {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.SourceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.SourceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderDate {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.OrderDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“xdrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.OrderDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExpectedArrivalDate {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.ExpectedDeliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“yjdhrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.ExpectedDeliveryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RelatedUnit {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.SupplierNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“xgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.SupplierNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOrderNumber {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.CustomerOrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“khddhm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.CustomerOrderNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderedQuantity {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.dgslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“dgsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.dgslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderUnitPrice {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.ddjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“ddj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.ddjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderAmount {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.djeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“dje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.djeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Handler {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.jbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“jbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.jbrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreparedBy {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.zdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“zdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.zdrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReviewedBy {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.shrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“shr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.shrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra1 {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubmittedBy {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.jdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“jdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.jdrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentGroup {
                get {
                    try {
                        return ((string)(this[this.purchaseOrderTable.OrderNoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cgddlb”中列“djfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseOrderTable.OrderNoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsddhmNull() {
                return this.IsNull(this.purchaseOrderTable.ddhmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddhmNull() {
                this[this.purchaseOrderTable.ddhmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsysdhNull() {
                return this.IsNull(this.purchaseOrderTable.SourceNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetysdhNull() {
                this[this.purchaseOrderTable.SourceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                return this.IsNull(this.purchaseOrderTable.OrderDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxdrqNull() {
                this[this.purchaseOrderTable.OrderDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpectedArrivalDateNull() {
                return this.IsNull(this.purchaseOrderTable.ExpectedDeliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyjdhrqNull() {
                this[this.purchaseOrderTable.ExpectedDeliveryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelatedUnitNull() {
                return this.IsNull(this.purchaseOrderTable.SupplierNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxgdwNull() {
                this[this.purchaseOrderTable.SupplierNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOrderNumberNull() {
                return this.IsNull(this.purchaseOrderTable.CustomerOrderNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerOrderNumberNull() {
                this[this.purchaseOrderTable.CustomerOrderNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgslNull() {
                return this.IsNull(this.purchaseOrderTable.dgslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgslNull() {
                this[this.purchaseOrderTable.dgslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsddjNull() {
                return this.IsNull(this.purchaseOrderTable.ddjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddjNull() {
                this[this.purchaseOrderTable.ddjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjeNull() {
                return this.IsNull(this.purchaseOrderTable.djeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjeNull() {
                this[this.purchaseOrderTable.djeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.purchaseOrderTable.jbrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.purchaseOrderTable.jbrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszdrNull() {
                return this.IsNull(this.purchaseOrderTable.zdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzdrNull() {
                this[this.purchaseOrderTable.zdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshrNull() {
                return this.IsNull(this.purchaseOrderTable.shrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshrNull() {
                this[this.purchaseOrderTable.shrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.purchaseOrderTable.z1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.purchaseOrderTable.z1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjdrNull() {
                return this.IsNull(this.purchaseOrderTable.jdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjdrNull() {
                this[this.purchaseOrderTable.jdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocumentGroupNull() {
                return this.IsNull(this.purchaseOrderTable.OrderNoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocumentGroupNull() {
                this[this.purchaseOrderTable.OrderNoteColumn] = global::System.Convert.DBNull;
            }
        }
        

        /// <summary>
        ///表示缩类型的强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomerOrderRow : global::System.Data.DataRow {
            private khddjdDataTable customerDeliveryTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomerOrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.customerDeliveryTable = ((khddjdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentNo {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.dhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“dh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.dhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeliveryDate {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.rqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“rq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.rqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RelatedUnit {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“xgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PendingQuantity {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.dslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“dsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.dslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletedQuantity {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.ywcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“ywc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.ywcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UncompletedQuantity {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.wwcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“wwc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.wwcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceOrderNumber {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.DeliveryNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.DeliveryNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DueDate {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.rq2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“rq2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.rq2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Handler {
                get {
                    try {
                        return ((string)(this[this.customerDeliveryTable.jbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddjd”中列“jbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.customerDeliveryTable.jbrColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
