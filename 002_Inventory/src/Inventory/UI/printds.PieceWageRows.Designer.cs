namespace Inventory.UI {
    /// <summary>
    ///表示强类型数据集的类。
    ///</summary>
    public partial class printds : global::System.Data.DataSet {
        
    /// <summary>
    ///表示强类型行的类。
    ///</summary>
    public partial class JjgzDetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JjgzDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.detailTable = ((jjgz_mxbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductionCode {
                get {
                    try {
                        return ((string)(this[this.detailTable.scdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“scdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.scdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletionDate {
                get {
                    try {
                        return ((string)(this[this.detailTable.wgrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“wgrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.wgrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductCode {
                get {
                    try {
                        return ((string)(this[this.detailTable.hpbmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“hpbm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.hpbmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.detailTable.hppmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“hppm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.hppmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecModel {
                get {
                    try {
                        return ((string)(this[this.detailTable.ggxhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“ggxh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.ggxhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MeasureUnit {
                get {
                    try {
                        return ((string)(this[this.detailTable.jldwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“jldw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.jldwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessCode {
                get {
                    try {
                        return ((string)(this[this.detailTable.gxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“gx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.gxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Worker {
                get {
                    try {
                        return ((string)(this[this.detailTable.grColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“gr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.grColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletedQuantity {
                get {
                    try {
                        return ((string)(this[this.detailTable.wgslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“wgsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.wgslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessUnitPrice {
                get {
                    try {
                        return ((string)(this[this.detailTable.gxdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“gxdj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.gxdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PieceWage {
                get {
                    try {
                        return ((string)(this[this.detailTable.jjgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“jjgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.jjgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderDate {
                get {
                    try {
                        return ((string)(this[this.detailTable.xdrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“xdrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.xdrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumber {
                get {
                    try {
                        return ((string)(this[this.detailTable.ddkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“ddkh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.ddkhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.detailTable.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.detailTable.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemSpec {
                get {
                    try {
                        return ((string)(this[this.detailTable.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemUnit {
                get {
                    try {
                        return ((string)(this[this.detailTable.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessName {
                get {
                    try {
                        return ((string)(this[this.detailTable.gxmcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“gxmc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.gxmcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlannedQuantity {
                get {
                    try {
                        return ((string)(this[this.detailTable.jhslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“jhsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.jhslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FinishedQuantity {
                get {
                    try {
                        return ((string)(this[this.detailTable.ywcslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“ywcsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.ywcslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnfinishedQuantity {
                get {
                    try {
                        return ((string)(this[this.detailTable.wwcslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“wwcsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.wwcslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepartmentCode {
                get {
                    try {
                        return ((string)(this[this.detailTable.scbmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“scbm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.scbmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OperatorName {
                get {
                    try {
                        return ((string)(this[this.detailTable.jbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“jbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.jbrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPriceShare {
                get {
                    try {
                        return ((string)(this[this.detailTable.djfzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“djfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.djfzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeliveryNumber {
                get {
                    try {
                        return ((string)(this[this.detailTable.ysdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.ysdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.detailTable.bzxxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_mxb”中列“bzxx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.detailTable.bzxxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscdhNull() {
                return this.IsNull(this.detailTable.scdhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscdhNull() {
                this[this.detailTable.scdhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswgrqNull() {
                return this.IsNull(this.detailTable.wgrqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwgrqNull() {
                this[this.detailTable.wgrqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshpbmNull() {
                return this.IsNull(this.detailTable.hpbmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethpbmNull() {
                this[this.detailTable.hpbmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshppmNull() {
                return this.IsNull(this.detailTable.hppmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethppmNull() {
                this[this.detailTable.hppmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecModelNull() {
                return this.IsNull(this.detailTable.ggxhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggxhNull() {
                this[this.detailTable.ggxhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjldwNull() {
                return this.IsNull(this.detailTable.jldwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjldwNull() {
                this[this.detailTable.jldwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgxNull() {
                return this.IsNull(this.detailTable.gxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgxNull() {
                this[this.detailTable.gxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgrNull() {
                return this.IsNull(this.detailTable.grColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgrNull() {
                this[this.detailTable.grColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswgslNull() {
                return this.IsNull(this.detailTable.wgslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwgslNull() {
                this[this.detailTable.wgslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessUnitPriceNull() {
                return this.IsNull(this.detailTable.gxdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessUnitPriceNull() {
                this[this.detailTable.gxdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPieceWageNull() {
                return this.IsNull(this.detailTable.jjgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPieceWageNull() {
                this[this.detailTable.jjgzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                return this.IsNull(this.detailTable.xdrqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxdrqNull() {
                this[this.detailTable.xdrqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumberNull() {
                return this.IsNull(this.detailTable.ddkhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddkhNull() {
                this[this.detailTable.ddkhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.detailTable.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.detailTable.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.detailTable.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.detailTable.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.detailTable.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.detailTable.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.detailTable.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.detailTable.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessNameNull() {
                return this.IsNull(this.detailTable.gxmcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessNameNull() {
                this[this.detailTable.gxmcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlannedQuantityNull() {
                return this.IsNull(this.detailTable.jhslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjhslNull() {
                this[this.detailTable.jhslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinishedQuantityNull() {
                return this.IsNull(this.detailTable.ywcslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetywcslNull() {
                this[this.detailTable.ywcslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnfinishedQuantityNull() {
                return this.IsNull(this.detailTable.wwcslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnfinishedQuantityNull() {
                this[this.detailTable.wwcslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscbmNull() {
                return this.IsNull(this.detailTable.scbmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscbmNull() {
                this[this.detailTable.scbmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.detailTable.jbrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.detailTable.jbrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceShareNull() {
                return this.IsNull(this.detailTable.djfzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceShareNull() {
                this[this.detailTable.djfzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsysdhNull() {
                return this.IsNull(this.detailTable.ysdhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetysdhNull() {
                this[this.detailTable.ysdhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.detailTable.bzxxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzxxNull() {
                this[this.detailTable.bzxxColumn] = global::System.Convert.DBNull;
            }
        }
        
    /// <summary>
    ///表示强类型行的类。
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class JjgzSummaryRow : global::System.Data.DataRow {
            
            private jjgz_hzbDataTable summaryTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JjgzSummaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.summaryTable = ((jjgz_hzbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Worker {
                get {
                    try {
                        return ((string)(this[this.summaryTable.grColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_hzb”中列“gr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.summaryTable.grColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletedQuantity {
                get {
                    try {
                        return ((string)(this[this.summaryTable.wgslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_hzb”中列“wgsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.summaryTable.wgslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessUnitPrice {
                get {
                    try {
                        return ((string)(this[this.summaryTable.gxdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_hzb”中列“gxdj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.summaryTable.gxdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PieceWage {
                get {
                    try {
                        return ((string)(this[this.summaryTable.jjgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_hzb”中列“jjgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.summaryTable.jjgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BaseWage {
                get {
                    try {
                        return ((string)(this[this.summaryTable.jbgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_hzb”中列“jbgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.summaryTable.jbgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalWage {
                get {
                    try {
                        return ((string)(this[this.summaryTable.gzhjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jjgz_hzb”中列“gzhj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.summaryTable.gzhjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgrNull() {
                return this.IsNull(this.summaryTable.grColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgrNull() {
                this[this.summaryTable.grColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswgslNull() {
                return this.IsNull(this.summaryTable.wgslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwgslNull() {
                this[this.summaryTable.wgslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessUnitPriceNull() {
                return this.IsNull(this.summaryTable.gxdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessUnitPriceNull() {
                this[this.summaryTable.gxdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPieceWageNull() {
                return this.IsNull(this.summaryTable.jjgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPieceWageNull() {
                this[this.summaryTable.jjgzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseWageNull() {
                return this.IsNull(this.summaryTable.jbgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseWageNull() {
                this[this.summaryTable.jbgzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalWageNull() {
                return this.IsNull(this.summaryTable.gzhjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalWageNull() {
                this[this.summaryTable.gzhjColumn] = global::System.Convert.DBNull;
            }
        }
        
    /// <summary>
    ///表示强类型行的类。
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class sctzdRow : global::System.Data.DataRow {
            
            private sctzdDataTable tablesctzd;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sctzdRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablesctzd = ((sctzdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemCode {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemSpec {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemUnit {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.slColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“sl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.slColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.djColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.jeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.bzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailGrid01 {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.dgvMx_s01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dgvMx_s01”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.dgvMx_s01Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailGrid02 {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.dgvMx_s02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dgvMx_s02”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.dgvMx_s02Column] = value;
                }
            }
        }
    }
}
