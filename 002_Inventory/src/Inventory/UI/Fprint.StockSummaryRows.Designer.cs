#pragma warning disable 1591

namespace Inventory.UI {
    
    
    public partial class Fprint : global::System.Data.DataSet {
        
        public partial class ckchtjbRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField3 {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.zdy3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zdy3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.zdy3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockQuantity {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.kcslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“kcsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.kcslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockUnitPrice {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.kcjjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“kcjj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.kcjjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockAmount {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.kcjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“kcje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.kcjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IncomingUnitCost {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.zjrkjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zjrkj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.zjrkjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sccbje {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.sccbjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“sccbje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.sccbjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutgoingUnitPrice {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.zjckjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zjckj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.zjckjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesAmount {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.scxsjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“scxsje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.scxsjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GrossProfit {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.scmlrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“scmlr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.scmlrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalGrossProfit {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.zsmlrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zsmlr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.zsmlrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinStock {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.zdkcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zdkc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.zdkcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxStock {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.zgkcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zgkc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.zgkcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.bzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraField1 {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.szz1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“szz1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.szz1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraField2 {
                get {
                    try {
                        return ((string)(this[this.stockLedgerTable.szz2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“szz2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.stockLedgerTable.szz2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.stockLedgerTable.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.stockLedgerTable.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.stockLedgerTable.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.stockLedgerTable.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.stockLedgerTable.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.stockLedgerTable.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.stockLedgerTable.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.stockLedgerTable.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy1Null() {
                return this.IsNull(this.stockLedgerTable.zdy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy1Null() {
                this[this.stockLedgerTable.zdy1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy2Null() {
                return this.IsNull(this.stockLedgerTable.zdy2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy2Null() {
                this[this.stockLedgerTable.zdy2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy3Null() {
                return this.IsNull(this.stockLedgerTable.zdy3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy3Null() {
                this[this.stockLedgerTable.zdy3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.stockLedgerTable.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.stockLedgerTable.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskcslNull() {
                return this.IsNull(this.stockLedgerTable.kcslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkcslNull() {
                this[this.stockLedgerTable.kcslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockUnitPriceNull() {
                return this.IsNull(this.stockLedgerTable.kcjjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockUnitPriceNull() {
                this[this.stockLedgerTable.kcjjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskcjeNull() {
                return this.IsNull(this.stockLedgerTable.kcjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkcjeNull() {
                this[this.stockLedgerTable.kcjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncomingUnitCostNull() {
                return this.IsNull(this.stockLedgerTable.zjrkjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncomingUnitCostNull() {
                this[this.stockLedgerTable.zjrkjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssccbjeNull() {
                return this.IsNull(this.stockLedgerTable.sccbjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsccbjeNull() {
                this[this.stockLedgerTable.sccbjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOutgoingUnitPriceNull() {
                return this.IsNull(this.stockLedgerTable.zjckjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzjckjNull() {
                this[this.stockLedgerTable.zjckjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscxsjeNull() {
                return this.IsNull(this.stockLedgerTable.scxsjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscxsjeNull() {
                this[this.stockLedgerTable.scxsjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscmlrNull() {
                return this.IsNull(this.stockLedgerTable.scmlrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscmlrNull() {
                this[this.stockLedgerTable.scmlrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalGrossProfitNull() {
                return this.IsNull(this.stockLedgerTable.zsmlrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalGrossProfitNull() {
                this[this.stockLedgerTable.zsmlrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinStockNull() {
                return this.IsNull(this.stockLedgerTable.zdkcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinStockNull() {
                this[this.stockLedgerTable.zdkcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxStockNull() {
                return this.IsNull(this.stockLedgerTable.zgkcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxStockNull() {
                this[this.stockLedgerTable.zgkcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.stockLedgerTable.bzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.stockLedgerTable.bzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isszz1Null() {
                return this.IsNull(this.stockLedgerTable.szz1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setszz1Null() {
                this[this.stockLedgerTable.szz1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isszz2Null() {
                return this.IsNull(this.stockLedgerTable.szz2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setszz2Null() {
                this[this.stockLedgerTable.szz2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class jcchzbRow : global::System.Data.DataRow {
            
            private jcchzbDataTable tablejcchzb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal jcchzbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablejcchzb = ((jcchzbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestQuantity {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.sqslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“sqsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.sqslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestAmount {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.sqjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“sqje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.sqjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceivedQuantity {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.rslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“rsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.rslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceivedAmount {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.rjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“rje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.rjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IssuedQuantity {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.cslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“csl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.cslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IssuedAmount {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.cjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“cje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.cjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BalanceQuantity {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.jcslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“jcsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.jcslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BalanceAmount {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.jcjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“jcje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.jcjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.bzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField1 {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.zdy1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“zdy1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.zdy1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField2 {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.zdy2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“zdy2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.zdy2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField3 {
                get {
                    try {
                        return ((string)(this[this.tablejcchzb.zdy3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“zdy3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablejcchzb.zdy3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablejcchzb.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.tablejcchzb.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablejcchzb.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablejcchzb.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablejcchzb.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablejcchzb.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.tablejcchzb.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.tablejcchzb.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablejcchzb.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablejcchzb.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssqslNull() {
                return this.IsNull(this.tablejcchzb.sqslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsqslNull() {
                this[this.tablejcchzb.sqslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssqjeNull() {
                return this.IsNull(this.tablejcchzb.sqjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsqjeNull() {
                this[this.tablejcchzb.sqjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrslNull() {
                return this.IsNull(this.tablejcchzb.rslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrslNull() {
                this[this.tablejcchzb.rslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrjeNull() {
                return this.IsNull(this.tablejcchzb.rjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrjeNull() {
                this[this.tablejcchzb.rjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscslNull() {
                return this.IsNull(this.tablejcchzb.cslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcslNull() {
                this[this.tablejcchzb.cslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscjeNull() {
                return this.IsNull(this.tablejcchzb.cjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcjeNull() {
                this[this.tablejcchzb.cjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceQuantityNull() {
                return this.IsNull(this.tablejcchzb.jcslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjcslNull() {
                this[this.tablejcchzb.jcslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjcjeNull() {
                return this.IsNull(this.tablejcchzb.jcjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjcjeNull() {
                this[this.tablejcchzb.jcjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tablejcchzb.bzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.tablejcchzb.bzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy1Null() {
                return this.IsNull(this.tablejcchzb.zdy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy1Null() {
                this[this.tablejcchzb.zdy1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy2Null() {
                return this.IsNull(this.tablejcchzb.zdy2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy2Null() {
                this[this.tablejcchzb.zdy2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy3Null() {
                return this.IsNull(this.tablejcchzb.zdy3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy3Null() {
                this[this.tablejcchzb.zdy3Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ckmxbRow : global::System.Data.DataRow {
            
            private ckmxbDataTable tableckmxb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ckmxbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableckmxb = ((ckmxbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentNumber {
                get {
                    try {
                        return ((string)(this[this.tableckmxb.dhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckmxb”中列“dh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckmxb.dhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentDate {
                get {
                    try {
                        return ((string)(this[this.tableckmxb.rqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckmxb”中列“rq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckmxb.rqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceDocumentNumber {
                get {
                    try {
                        return ((string)(this[this.tableckmxb.ysdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckmxb”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckmxb.ysdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RelatedParty {
                get {
                    try {
                        return ((string)(this[this.tableckmxb.xgdwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckmxb”中列“xgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckmxb.xgdwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentCategory {
                get {
                    try {
                        return ((string)(this[this.tableckmxb.djfzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckmxb”中列“djfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckmxb.djfzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableckmxb.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckmxb”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckmxb.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tableckmxb.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckmxb”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckmxb.pmColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
