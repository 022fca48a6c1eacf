namespace Inventory.UI {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class printds : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ckchtjbRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.lbColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.dwColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockQuantity {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.kcslColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“kcsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.kcslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockUnitCost {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.StockUnitPriceColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“kcjj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.StockUnitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockAmount {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.kcjeColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“kcje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.kcjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.bzColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.bzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinStock {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.zdkcColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zdkc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.zdkcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxStock {
                get {
                    try {
                        return ((string)(this[this.inventoryStatusTable.MinStockColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckchtjb”中列“zgkc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.inventoryStatusTable.MinStockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.inventoryStatusTable.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.inventoryStatusTable.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.inventoryStatusTable.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.inventoryStatusTable.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.inventoryStatusTable.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.inventoryStatusTable.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.inventoryStatusTable.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.inventoryStatusTable.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.inventoryStatusTable.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.inventoryStatusTable.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskcslNull() {
                return this.IsNull(this.inventoryStatusTable.kcslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkcslNull() {
                this[this.inventoryStatusTable.kcslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockUnitCostNull() {
                return this.IsNull(this.inventoryStatusTable.StockUnitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockUnitCostNull() {
                this[this.inventoryStatusTable.StockUnitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskcjeNull() {
                return this.IsNull(this.inventoryStatusTable.kcjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkcjeNull() {
                this[this.inventoryStatusTable.kcjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.inventoryStatusTable.bzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.inventoryStatusTable.bzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinStockNull() {
                return this.IsNull(this.inventoryStatusTable.zdkcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinStockNull() {
                this[this.inventoryStatusTable.zdkcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxStockNull() {
                return this.IsNull(this.inventoryStatusTable.MinStockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxStockNull() {
                this[this.inventoryStatusTable.MinStockColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GoodsCategoryRow : global::System.Data.DataRow {
            
            private hpzlDataTable productTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GoodsCategoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.productTable = ((hpzlDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.productTable.bmColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.productTable.pmColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.productTable.ggColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.productTable.lbColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.productTable.dwColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SaleQuantity {
                get {
                    try {
                        return ((string)(this[this.productTable.csslColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“cssl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.csslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SaleAmount {
                get {
                    try {
                        return ((string)(this[this.productTable.csjeColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“csje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.csjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockUnitCost {
                get {
                    try {
                        return ((string)(this[this.productTable.StockCostColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“kcjj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.StockCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinStock {
                get {
                    try {
                        return ((string)(this[this.productTable.zdkcColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zdkc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.zdkcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaxStock {
                get {
                    try {
                        return ((string)(this[this.productTable.MinStockColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zgkc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.MinStockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField1 {
                get {
                    try {
                        return ((string)(this[this.productTable.zdy1Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zdy1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.zdy1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.productTable.bzColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.bzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField2 {
                get {
                    try {
                        return ((string)(this[this.productTable.zdy2Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zdy2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.zdy2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField3 {
                get {
                    try {
                        return ((string)(this[this.productTable.zdy3Column]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zdy3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.zdy3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Weight {
                get {
                    try {
                        return ((string)(this[this.productTable.zlColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.zlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastStockInPrice {
                get {
                    try {
                        return ((string)(this[this.productTable.TotalInColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zjrkj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.TotalInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastStockOutPrice {
                get {
                    try {
                        return ((string)(this[this.productTable.zjckjColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzl”中列“zjckj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productTable.zjckjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.productTable.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.productTable.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.productTable.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.productTable.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.productTable.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.productTable.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.productTable.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.productTable.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.productTable.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.productTable.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsslNull() {
                return this.IsNull(this.productTable.csslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsslNull() {
                this[this.productTable.csslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscsjeNull() {
                return this.IsNull(this.productTable.csjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcsjeNull() {
                this[this.productTable.csjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockUnitCostNull() {
                return this.IsNull(this.productTable.StockCostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockUnitCostNull() {
                this[this.productTable.StockCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinStockNull() {
                return this.IsNull(this.productTable.zdkcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinStockNull() {
                this[this.productTable.zdkcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxStockNull() {
                return this.IsNull(this.productTable.MinStockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxStockNull() {
                this[this.productTable.MinStockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy1Null() {
                return this.IsNull(this.productTable.zdy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy1Null() {
                this[this.productTable.zdy1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.productTable.bzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.productTable.bzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy2Null() {
                return this.IsNull(this.productTable.zdy2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy2Null() {
                this[this.productTable.zdy2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iszdy3Null() {
                return this.IsNull(this.productTable.zdy3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setzdy3Null() {
                this[this.productTable.zdy3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightNull() {
                return this.IsNull(this.productTable.zlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzlNull() {
                this[this.productTable.zlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastStockInPriceNull() {
                return this.IsNull(this.productTable.TotalInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastStockInPriceNull() {
                this[this.productTable.TotalInColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastStockOutPriceNull() {
                return this.IsNull(this.productTable.zjckjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzjckjNull() {
                this[this.productTable.zjckjColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rktjbRow : global::System.Data.DataRow {
            
            private rktjbDataTable tablerktjb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rktjbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablerktjb = ((rktjbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumber {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.dhColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“dh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.dhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.rqColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“rq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.rqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModifiedBy {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.PartyColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“xgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.PartyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.bmColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.pmColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.ggColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.dwColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InQuantity {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.rslColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“rsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.rslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InUnitPrice {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.rdjColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“rdj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.rdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InAmount {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.rjeColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“rje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.rjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductRemark {
                get {
                    try {
                        return ((string)(this[this.tablerktjb.RemarkColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rktjb”中列“hpbz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerktjb.RemarkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdhNull() {
                return this.IsNull(this.tablerktjb.dhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdhNull() {
                this[this.tablerktjb.dhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrqNull() {
                return this.IsNull(this.tablerktjb.rqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrqNull() {
                this[this.tablerktjb.rqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedByNull() {
                return this.IsNull(this.tablerktjb.PartyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxgdwNull() {
                this[this.tablerktjb.PartyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablerktjb.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.tablerktjb.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablerktjb.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablerktjb.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablerktjb.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablerktjb.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablerktjb.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablerktjb.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrslNull() {
                return this.IsNull(this.tablerktjb.rslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrslNull() {
                this[this.tablerktjb.rslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrdjNull() {
                return this.IsNull(this.tablerktjb.rdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrdjNull() {
                this[this.tablerktjb.rdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrjeNull() {
                return this.IsNull(this.tablerktjb.rjeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrjeNull() {
                this[this.tablerktjb.rjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductRemarkNull() {
                return this.IsNull(this.tablerktjb.RemarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethpbzNull() {
                this[this.tablerktjb.RemarkColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class cktjbRow : global::System.Data.DataRow {
            
            private cktjbDataTable tablecktjb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cktjbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecktjb = ((cktjbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumber {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.dhColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“dh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.dhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.rqColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“rq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.rqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModifiedBy {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.RelatedUnitColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“xgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.RelatedUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.bmColumn]));
                    } catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.bmColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
