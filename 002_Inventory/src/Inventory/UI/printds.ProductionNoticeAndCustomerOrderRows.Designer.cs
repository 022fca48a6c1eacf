namespace Inventory.UI {
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///表示强类型数据集。
    ///</summary>
    public partial class printds : global::System.Data.DataSet {
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        public partial class sctzdRow : global::System.Data.DataRow {
            
            /// <summary>
            ///获取或设置 dgvMx_s03 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dgvMx_s03 {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.dgvMx_s03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dgvMx_s03”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.dgvMx_s03Column] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 dgvMx_s04 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dgvMx_s04 {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.dgvMx_s04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dgvMx_s04”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.dgvMx_s04Column] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 jjgz 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string jjgz {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.jjgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“jjgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.jjgzColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 jhsl 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string jhsl {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.jhslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“jhsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.jhslColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 dcgj 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dcgj {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.StdCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dcgj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.StdCostColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 gx 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gx {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.gxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“gx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.gxColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 dgvMx_s05 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dgvMx_s05 {
                get {
                    try {
                        return ((string)(this[this.tablesctzd.dgvMx_s05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzd”中列“dgvMx_s05”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzd.dgvMx_s05Column] = value;
                }
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablesctzd.bmColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.tablesctzd.bmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablesctzd.pmColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablesctzd.pmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablesctzd.ggColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablesctzd.ggColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablesctzd.dwColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablesctzd.dwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsslNull() {
                return this.IsNull(this.tablesctzd.slColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetslNull() {
                this[this.tablesctzd.slColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.tablesctzd.djColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.tablesctzd.djColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.tablesctzd.jeColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.tablesctzd.jeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbzNull() {
                return this.IsNull(this.tablesctzd.bzColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.tablesctzd.bzColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s01Null() {
                return this.IsNull(this.tablesctzd.dgvMx_s01Column);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s01Null() {
                this[this.tablesctzd.dgvMx_s01Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s02Null() {
                return this.IsNull(this.tablesctzd.dgvMx_s02Column);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s02Null() {
                this[this.tablesctzd.dgvMx_s02Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s03Null() {
                return this.IsNull(this.tablesctzd.dgvMx_s03Column);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s03Null() {
                this[this.tablesctzd.dgvMx_s03Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s04Null() {
                return this.IsNull(this.tablesctzd.dgvMx_s04Column);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s04Null() {
                this[this.tablesctzd.dgvMx_s04Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjjgzNull() {
                return this.IsNull(this.tablesctzd.jjgzColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjjgzNull() {
                this[this.tablesctzd.jjgzColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjhslNull() {
                return this.IsNull(this.tablesctzd.jhslColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjhslNull() {
                this[this.tablesctzd.jhslColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdcgjNull() {
                return this.IsNull(this.tablesctzd.StdCostColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdcgjNull() {
                this[this.tablesctzd.StdCostColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgxNull() {
                return this.IsNull(this.tablesctzd.gxColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgxNull() {
                this[this.tablesctzd.gxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s05Null() {
                return this.IsNull(this.tablesctzd.dgvMx_s05Column);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s05Null() {
                this[this.tablesctzd.dgvMx_s05Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class sctzdlbRow : global::System.Data.DataRow {
            
            private sctzdlbDataTable tablesctzdlb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sctzdlbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablesctzdlb = ((sctzdlbDataTable)(this.Table));
            }
            
            /// <summary>
            ///获取或设置 scdh 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string scdh {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.scdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“scdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.scdhColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 ysdh 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ysdh {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.SourceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.SourceNoColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 danzdy1 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string danzdy1 {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.danzdy1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“danzdy1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.danzdy1Column] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 xdrq 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string xdrq {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.IssueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“xdrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.IssueDateColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 yjwcrq 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string yjwcrq {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.ExpectedDoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“yjwcrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.ExpectedDoneColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 ddkh 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ddkh {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.ddkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“ddkh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.ddkhColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 scbm 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string scbm {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.scbmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“scbm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.scbmColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 scsl 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string scsl {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.scslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“scsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.scslColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 jbr 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string jbr {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.jbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“jbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.jbrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 zdr 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string zdr {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.zdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“zdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.zdrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 shr 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string shr {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.shrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“shr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.shrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 gxshr 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gxshr {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.gxshrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“gxshr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.gxshrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 jdr 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string jdr {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.jdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“jdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.jdrColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 djfz 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string djfz {
                get {
                    try {
                        return ((string)(this[this.tablesctzdlb.GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“sctzdlb”中列“djfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablesctzdlb.GroupColumn] = value;
                }
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscdhNull() {
                return this.IsNull(this.tablesctzdlb.scdhColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscdhNull() {
                this[this.tablesctzdlb.scdhColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsysdhNull() {
                return this.IsNull(this.tablesctzdlb.SourceNoColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetysdhNull() {
                this[this.tablesctzdlb.SourceNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdanzdy1Null() {
                return this.IsNull(this.tablesctzdlb.danzdy1Column);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdanzdy1Null() {
                this[this.tablesctzdlb.danzdy1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsxdrqNull() {
                return this.IsNull(this.tablesctzdlb.IssueDateColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxdrqNull() {
                this[this.tablesctzdlb.IssueDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsyjwcrqNull() {
                return this.IsNull(this.tablesctzdlb.ExpectedDoneColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetyjwcrqNull() {
                this[this.tablesctzdlb.ExpectedDoneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsddkhNull() {
                return this.IsNull(this.tablesctzdlb.ddkhColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddkhNull() {
                this[this.tablesctzdlb.ddkhColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscbmNull() {
                return this.IsNull(this.tablesctzdlb.scbmColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscbmNull() {
                this[this.tablesctzdlb.scbmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscslNull() {
                return this.IsNull(this.tablesctzdlb.scslColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscslNull() {
                this[this.tablesctzdlb.scslColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.tablesctzdlb.jbrColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.tablesctzdlb.jbrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszdrNull() {
                return this.IsNull(this.tablesctzdlb.zdrColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzdrNull() {
                this[this.tablesctzdlb.zdrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshrNull() {
                return this.IsNull(this.tablesctzdlb.shrColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshrNull() {
                this[this.tablesctzdlb.shrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgxshrNull() {
                return this.IsNull(this.tablesctzdlb.gxshrColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgxshrNull() {
                this[this.tablesctzdlb.gxshrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjdrNull() {
                return this.IsNull(this.tablesctzdlb.jdrColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjdrNull() {
                this[this.tablesctzdlb.jdrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjfzNull() {
                return this.IsNull(this.tablesctzdlb.GroupColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjfzNull() {
                this[this.tablesctzdlb.GroupColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class khddRow : global::System.Data.DataRow {
            
            private khddDataTable tablekhdd;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal khddRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablekhdd = ((khddDataTable)(this.Table));
            }
            
            /// <summary>
            ///获取或设置 bm 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bm {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.bmColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 pm 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pm {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.pmColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 gg 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gg {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.ggColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 dw 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dw {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.dwColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 sl 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sl {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.slColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“sl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.slColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 dj 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dj {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.djColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 je 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string je {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.jeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 bz 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bz {
                get {
                    try {
                        return ((string)(this[this.tablekhdd.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khdd”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhdd.bzColumn] = value;
                }
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablekhdd.bmColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.tablekhdd.bmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablekhdd.pmColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablekhdd.pmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablekhdd.ggColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablekhdd.ggColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablekhdd.dwColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablekhdd.dwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsslNull() {
                return this.IsNull(this.tablekhdd.slColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetslNull() {
                this[this.tablekhdd.slColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.tablekhdd.djColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.tablekhdd.djColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.tablekhdd.jeColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.tablekhdd.jeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///指示某列是否为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbzNull() {
                return this.IsNull(this.tablekhdd.bzColumn);
            }
            
            /// <summary>
            ///将某列标记为空。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.tablekhdd.bzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class khddlbRow : global::System.Data.DataRow {
            
            private khddlbDataTable tablekhddlb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal khddlbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablekhddlb = ((khddlbDataTable)(this.Table));
            }
            
            /// <summary>
            ///获取或设置 ddhm 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ddhm {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.ddhmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“ddhm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.ddhmColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 ysdh 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ysdh {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.ysdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.ysdhColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 xdrq 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string xdrq {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.xdrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“xdrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.xdrqColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 yjjhrq 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string yjjhrq {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.yjjhrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“yjjhrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.yjjhrqColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 ddkh 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ddkh {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.ddkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“ddkh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.ddkhColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 ywry 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ywry {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.ywryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“ywry”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.ywryColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 dgsl 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dgsl {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.dgslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“dgsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.dgslColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 dj 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dj {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.djColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 je 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string je {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.jeColumn] = value;
                }
            }
            
            /// <summary>
            ///获取或设置 jbr 属性的值。
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string jbr {
                get {
                    try {
                        return ((string)(this[this.tablekhddlb.jbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“khddlb”中列“jbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablekhddlb.jbrColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
