namespace Inventory.UI {
    using System;
    
    public partial class Fprint : global::System.Data.DataSet {

        public partial class ApprovalRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tablecgdddhjd.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.tablecgdddhjd.jbrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.tablecgdddhjd.jbrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszdrNull() {
                return this.IsNull(this.tablecgdddhjd.zdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzdrNull() {
                this[this.tablecgdddhjd.zdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshrNull() {
                return this.IsNull(this.tablecgdddhjd.shrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshrNull() {
                this[this.tablecgdddhjd.shrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjdrNull() {
                return this.IsNull(this.tablecgdddhjd.jdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjdrNull() {
                this[this.tablecgdddhjd.jdrColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PurchaseDetailRow : global::System.Data.DataRow {
            private cpwgjdDataTable tablecpwgjd;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecpwgjd = ((cpwgjdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentNo {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.rqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“rq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.rqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RelatedUnit {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.xgdwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“xgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.xgdwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra1 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra2 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“z2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.z2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra3 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“z3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.z3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.djColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.jeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletedQty {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.ywcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ywc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.ywcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PendingQty {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.wwcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“wwc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.wwcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPriceBasis {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.djfzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“djfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.djfzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecondDate {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.rq2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“rq2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.rq2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceOrderNo {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.ysdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.ysdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Handler {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.jbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“jbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.jbrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Preparer {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.zdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“zdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.zdrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reviewer {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.shrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“shr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.shrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Receiver {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.jdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“jdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.jdrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Staff {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ry”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.ryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot1 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dgvMx_s01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s01”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dgvMx_s01Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot2 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dgvMx_s02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s02”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dgvMx_s02Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot3 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dgvMx_s03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s03”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dgvMx_s03Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot4 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dgvMx_s04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s04”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dgvMx_s04Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot5 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.dgvMx_s05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s05”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.dgvMx_s05Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOrderNo {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.ddkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ddkh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.ddkhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField1 {
                get {
                    try {
                        return ((string)(this[this.tablecpwgjd.danzdy1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“danzdy1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecpwgjd.danzdy1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdhNull() {
                return this.IsNull(this.tablecpwgjd.dhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdhNull() {
                this[this.tablecpwgjd.dhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrqNull() {
                return this.IsNull(this.tablecpwgjd.rqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrqNull() {
                this[this.tablecpwgjd.rqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelatedUnitNull() {
                return this.IsNull(this.tablecpwgjd.xgdwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxgdwNull() {
                this[this.tablecpwgjd.xgdwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablecpwgjd.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.tablecpwgjd.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablecpwgjd.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablecpwgjd.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablecpwgjd.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablecpwgjd.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.tablecpwgjd.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.tablecpwgjd.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.tablecpwgjd.z1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.tablecpwgjd.z1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz2Null() {
                return this.IsNull(this.tablecpwgjd.z2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz2Null() {
                this[this.tablecpwgjd.z2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz3Null() {
                return this.IsNull(this.tablecpwgjd.z3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz3Null() {
                this[this.tablecpwgjd.z3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablecpwgjd.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablecpwgjd.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdslNull() {
                return this.IsNull(this.tablecpwgjd.dslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdslNull() {
                this[this.tablecpwgjd.dslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.tablecpwgjd.djColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.tablecpwgjd.djColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.tablecpwgjd.jeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.tablecpwgjd.jeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompletedQtyNull() {
                return this.IsNull(this.tablecpwgjd.ywcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetywcNull() {
                this[this.tablecpwgjd.ywcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPendingQtyNull() {
                return this.IsNull(this.tablecpwgjd.wwcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwwcNull() {
                this[this.tablecpwgjd.wwcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceBasisNull() {
                return this.IsNull(this.tablecpwgjd.djfzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceBasisNull() {
                this[this.tablecpwgjd.djfzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isrq2Null() {
                return this.IsNull(this.tablecpwgjd.rq2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrq2Null() {
                this[this.tablecpwgjd.rq2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsysdhNull() {
                return this.IsNull(this.tablecpwgjd.ysdhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetysdhNull() {
                this[this.tablecpwgjd.ysdhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.tablecpwgjd.jbrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.tablecpwgjd.jbrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszdrNull() {
                return this.IsNull(this.tablecpwgjd.zdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzdrNull() {
                this[this.tablecpwgjd.zdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshrNull() {
                return this.IsNull(this.tablecpwgjd.shrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshrNull() {
                this[this.tablecpwgjd.shrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjdrNull() {
                return this.IsNull(this.tablecpwgjd.jdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjdrNull() {
                this[this.tablecpwgjd.jdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.tablecpwgjd.ryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.tablecpwgjd.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s01Null() {
                return this.IsNull(this.tablecpwgjd.dgvMx_s01Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s01Null() {
                this[this.tablecpwgjd.dgvMx_s01Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s02Null() {
                return this.IsNull(this.tablecpwgjd.dgvMx_s02Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s02Null() {
                this[this.tablecpwgjd.dgvMx_s02Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s03Null() {
                return this.IsNull(this.tablecpwgjd.dgvMx_s03Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s03Null() {
                this[this.tablecpwgjd.dgvMx_s03Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s04Null() {
                return this.IsNull(this.tablecpwgjd.dgvMx_s04Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s04Null() {
                this[this.tablecpwgjd.dgvMx_s04Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s05Null() {
                return this.IsNull(this.tablecpwgjd.dgvMx_s05Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s05Null() {
                this[this.tablecpwgjd.dgvMx_s05Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOrderNoNull() {
                return this.IsNull(this.tablecpwgjd.ddkhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddkhNull() {
                this[this.tablecpwgjd.ddkhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdanzdy1Null() {
                return this.IsNull(this.tablecpwgjd.danzdy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdanzdy1Null() {
                this[this.tablecpwgjd.danzdy1Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProductionRow : global::System.Data.DataRow {
            private gxwgjdDataTable tablegxwgjd;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablegxwgjd = ((gxwgjdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductionNo {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.scdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“scdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.scdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderDate {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.xdrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“xdrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.xdrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOrderNo {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.ddkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“ddkh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.ddkhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra1 {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra2 {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“z2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.z2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra3 {
                get {
                    try {
                        return ((string)(this[this.tablegxwgjd.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“z3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablegxwgjd.z3Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
