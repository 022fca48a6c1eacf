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
            
            private jcchzbDataTable purchaseSummaryTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal jcchzbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.purchaseSummaryTable = ((jcchzbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestQuantity {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.sqslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“sqsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.sqslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestAmount {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.sqjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“sqje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.sqjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceivedQuantity {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.rslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“rsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.rslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceivedAmount {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.rjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“rje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.rjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IssuedQuantity {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.cslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“csl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.cslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IssuedAmount {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.cjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“cje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.cjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BalanceQuantity {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.jcslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“jcsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.jcslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BalanceAmount {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.jcjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“jcje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.jcjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.bzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField1 {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.zdy1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“zdy1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.zdy1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField2 {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.zdy2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“zdy2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.zdy2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField3 {
                get {
                    try {
                        return ((string)(this[this.purchaseSummaryTable.zdy3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“jcchzb”中列“zdy3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseSummaryTable.zdy3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.purchaseSummaryTable.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.purchaseSummaryTable.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.purchaseSummaryTable.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.purchaseSummaryTable.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.purchaseSummaryTable.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.purchaseSummaryTable.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.purchaseSummaryTable.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.purchaseSummaryTable.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.purchaseSummaryTable.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.purchaseSummaryTable.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssqslNull() {
                return this.IsNull(this.purchaseSummaryTable.sqslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsqslNull() {
                this[this.purchaseSummaryTable.sqslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssqjeNull() {
                return this.IsNull(this.purchaseSummaryTable.sqjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsqjeNull() {
                this[this.purchaseSummaryTable.sqjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrslNull() {
                return this.IsNull(this.purchaseSummaryTable.rslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrslNull() {
                this[this.purchaseSummaryTable.rslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrjeNull() {
                return this.IsNull(this.purchaseSummaryTable.rjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrjeNull() {
                this[this.purchaseSummaryTable.rjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscslNull() {
                return this.IsNull(this.purchaseSummaryTable.cslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcslNull() {
                this[this.purchaseSummaryTable.cslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscjeNull() {
                return this.IsNull(this.purchaseSummaryTable.cjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcjeNull() {
                this[this.purchaseSummaryTable.cjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceQuantityNull() {
                return this.IsNull(this.purchaseSummaryTable.jcslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjcslNull() {
                this[this.purchaseSummaryTable.jcslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjcjeNull() {
                return this.IsNull(this.purchaseSummaryTable.jcjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjcjeNull() {
                this[this.purchaseSummaryTable.jcjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.purchaseSummaryTable.bzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.purchaseSummaryTable.bzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy1Null() {
                return this.IsNull(this.purchaseSummaryTable.zdy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy1Null() {
                this[this.purchaseSummaryTable.zdy1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy2Null() {
                return this.IsNull(this.purchaseSummaryTable.zdy2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy2Null() {
                this[this.purchaseSummaryTable.zdy2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy3Null() {
                return this.IsNull(this.purchaseSummaryTable.zdy3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy3Null() {
                this[this.purchaseSummaryTable.zdy3Column] = global::System.Convert.DBNull;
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
