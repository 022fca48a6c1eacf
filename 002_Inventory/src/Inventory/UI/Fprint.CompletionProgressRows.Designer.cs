namespace Inventory.UI {
    using System;
    
    public partial class Fprint : global::System.Data.DataSet {

        public partial class ApprovalRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.approvalTable.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.approvalTable.jbrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.approvalTable.jbrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszdrNull() {
                return this.IsNull(this.approvalTable.zdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzdrNull() {
                this[this.approvalTable.zdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshrNull() {
                return this.IsNull(this.approvalTable.shrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshrNull() {
                this[this.approvalTable.shrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjdrNull() {
                return this.IsNull(this.approvalTable.jdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjdrNull() {
                this[this.approvalTable.jdrColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PurchaseDetailRow : global::System.Data.DataRow {
            private cpwgjdDataTable purchaseDetailTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.purchaseDetailTable = ((cpwgjdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentNo {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Date {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.rqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“rq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.rqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RelatedUnit {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.xgdwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“xgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.xgdwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra1 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra2 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“z2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.z2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra3 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“z3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.z3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.djColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.jeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletedQty {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.ywcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ywc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.ywcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PendingQty {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.wwcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“wwc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.wwcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPriceBasis {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.djfzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“djfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.djfzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecondDate {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.rq2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“rq2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.rq2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceOrderNo {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.ysdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.ysdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Handler {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.jbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“jbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.jbrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Preparer {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.zdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“zdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.zdrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reviewer {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.shrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“shr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.shrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Receiver {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.jdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“jdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.jdrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Staff {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.ryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ry”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.ryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot1 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dgvMx_s01Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s01”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dgvMx_s01Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot2 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dgvMx_s02Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s02”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dgvMx_s02Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot3 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dgvMx_s03Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s03”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dgvMx_s03Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot4 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dgvMx_s04Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s04”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dgvMx_s04Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailSlot5 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.dgvMx_s05Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“dgvMx_s05”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.dgvMx_s05Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOrderNo {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.ddkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“ddkh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.ddkhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomField1 {
                get {
                    try {
                        return ((string)(this[this.purchaseDetailTable.danzdy1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cpwgjd”中列“danzdy1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.purchaseDetailTable.danzdy1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdhNull() {
                return this.IsNull(this.purchaseDetailTable.dhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdhNull() {
                this[this.purchaseDetailTable.dhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrqNull() {
                return this.IsNull(this.purchaseDetailTable.rqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrqNull() {
                this[this.purchaseDetailTable.rqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelatedUnitNull() {
                return this.IsNull(this.purchaseDetailTable.xgdwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxgdwNull() {
                this[this.purchaseDetailTable.xgdwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.purchaseDetailTable.bmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.purchaseDetailTable.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.purchaseDetailTable.pmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.purchaseDetailTable.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.purchaseDetailTable.ggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.purchaseDetailTable.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.purchaseDetailTable.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.purchaseDetailTable.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.purchaseDetailTable.z1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.purchaseDetailTable.z1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz2Null() {
                return this.IsNull(this.purchaseDetailTable.z2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz2Null() {
                this[this.purchaseDetailTable.z2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz3Null() {
                return this.IsNull(this.purchaseDetailTable.z3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz3Null() {
                this[this.purchaseDetailTable.z3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.purchaseDetailTable.dwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.purchaseDetailTable.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdslNull() {
                return this.IsNull(this.purchaseDetailTable.dslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdslNull() {
                this[this.purchaseDetailTable.dslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.purchaseDetailTable.djColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.purchaseDetailTable.djColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.purchaseDetailTable.jeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.purchaseDetailTable.jeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompletedQtyNull() {
                return this.IsNull(this.purchaseDetailTable.ywcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetywcNull() {
                this[this.purchaseDetailTable.ywcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPendingQtyNull() {
                return this.IsNull(this.purchaseDetailTable.wwcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwwcNull() {
                this[this.purchaseDetailTable.wwcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceBasisNull() {
                return this.IsNull(this.purchaseDetailTable.djfzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceBasisNull() {
                this[this.purchaseDetailTable.djfzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isrq2Null() {
                return this.IsNull(this.purchaseDetailTable.rq2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrq2Null() {
                this[this.purchaseDetailTable.rq2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsysdhNull() {
                return this.IsNull(this.purchaseDetailTable.ysdhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetysdhNull() {
                this[this.purchaseDetailTable.ysdhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjbrNull() {
                return this.IsNull(this.purchaseDetailTable.jbrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjbrNull() {
                this[this.purchaseDetailTable.jbrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszdrNull() {
                return this.IsNull(this.purchaseDetailTable.zdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzdrNull() {
                this[this.purchaseDetailTable.zdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsshrNull() {
                return this.IsNull(this.purchaseDetailTable.shrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetshrNull() {
                this[this.purchaseDetailTable.shrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjdrNull() {
                return this.IsNull(this.purchaseDetailTable.jdrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjdrNull() {
                this[this.purchaseDetailTable.jdrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsryNull() {
                return this.IsNull(this.purchaseDetailTable.ryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetryNull() {
                this[this.purchaseDetailTable.ryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s01Null() {
                return this.IsNull(this.purchaseDetailTable.dgvMx_s01Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s01Null() {
                this[this.purchaseDetailTable.dgvMx_s01Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s02Null() {
                return this.IsNull(this.purchaseDetailTable.dgvMx_s02Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s02Null() {
                this[this.purchaseDetailTable.dgvMx_s02Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s03Null() {
                return this.IsNull(this.purchaseDetailTable.dgvMx_s03Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s03Null() {
                this[this.purchaseDetailTable.dgvMx_s03Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s04Null() {
                return this.IsNull(this.purchaseDetailTable.dgvMx_s04Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s04Null() {
                this[this.purchaseDetailTable.dgvMx_s04Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdgvMx_s05Null() {
                return this.IsNull(this.purchaseDetailTable.dgvMx_s05Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdgvMx_s05Null() {
                this[this.purchaseDetailTable.dgvMx_s05Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerOrderNoNull() {
                return this.IsNull(this.purchaseDetailTable.ddkhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetddkhNull() {
                this[this.purchaseDetailTable.ddkhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdanzdy1Null() {
                return this.IsNull(this.purchaseDetailTable.danzdy1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdanzdy1Null() {
                this[this.purchaseDetailTable.danzdy1Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProductionRow : global::System.Data.DataRow {
            private gxwgjdDataTable productionTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.productionTable = ((gxwgjdDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductionNo {
                get {
                    try {
                        return ((string)(this[this.productionTable.scdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“scdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.scdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderDate {
                get {
                    try {
                        return ((string)(this[this.productionTable.xdrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“xdrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.xdrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerOrderNo {
                get {
                    try {
                        return ((string)(this[this.productionTable.ddkhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“ddkh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.ddkhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.productionTable.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.bmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.productionTable.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.productionTable.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.productionTable.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra1 {
                get {
                    try {
                        return ((string)(this[this.productionTable.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra2 {
                get {
                    try {
                        return ((string)(this[this.productionTable.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“z2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.z2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Extra3 {
                get {
                    try {
                        return ((string)(this[this.productionTable.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxwgjd”中列“z3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.productionTable.z3Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
