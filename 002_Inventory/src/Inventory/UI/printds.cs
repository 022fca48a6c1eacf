/*
 * Strongly typed row wrappers for a print DataSet: each nested row class exposes the columns of
 * one table as string properties, with paired Is…Null and Set…Null methods. Each getter reads a
 * cell through the DataRow indexer using a column object held by the owning typed table. It casts
 * the value to string and turns a failed cast into a StrongTypingException. Callers that may meet
 * empty cells should test the matching Is…Null method before reading a property. Setters and
 * Set…Null methods write straight into the current row version, so they go through the table's
 * usual column-change handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace Inventory.UI {
    public partial class printds : DataSet {
        /// <summary>
        ///表示表“cktjb”的类型化 DataRow。
        ///</summary>
        public partial class cktjbRow : global::System.Data.DataRow {

            /// <summary>
            /// ItemName maps to the pm column of the owning table, reached through the tablecktjb
            /// reference. The getter and setter work on the row's current version, like every
            /// property in these row classes. Reading a deleted row's current version raises the
            /// DataRow's own exception, which the catch below does not wrap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    // The try covers only the cast. An empty cell holds DBNull.Value, and casting
                    // DBNull.Value to string throws InvalidCastException, which is the case caught
                    // here.
                    try {
                        return ((string)(this[this.tablecktjb.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException becomes the InnerException of the
                        // StrongTypingException. The message reads "the value of column pm in
                        // table cktjb is DBNull". Any other exception type from the indexer
                        // escapes unchanged, because only InvalidCastException is caught.
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“pm”的值为 DBNull。", e);
                    }
                }
                // Setting a field on an Unchanged row moves its RowState to Modified. The write
                // raises the table's ColumnChanging and ColumnChanged events before the value is
                // stored.
                set {
                    this[this.tablecktjb.pmColumn] = value;
                }
            }
            
            /// <summary>
            /// Specification reads and writes the gg column. To tell an empty cell from a set one
            /// without catching an exception, call IsggNull first; for example, after SetggNull()
            /// reading Specification throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.ggColumn] = value;
                }
            }
            
            /// <summary>
            /// Unit reads and writes the dw column. Like the other getters, it returns the stored
            /// string as is, with no trimming and no default for an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.dwColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantity reads the csl column as a string, not a number. Code that sums quantities
            /// must parse the text itself; for example, "12" and "3" concatenate to "123" if added
            /// as strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.cslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“csl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.cslColumn] = value;
                }
            }
            
            /// <summary>
            /// UnitPrice reads the cdj column as text. Any numeric format is whatever was stored,
            /// so parsing it may depend on culture; for example, "1,5" and "1.5" do not parse the
            /// same way under every culture.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.cdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“cdj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.cdjColumn] = value;
                }
            }
            
            /// <summary>
            /// Amount reads the cje column as a string. Nothing here checks that it equals Quantity
            /// times UnitPrice; if the cells hold "2", "3.5" and "8", the row returns them
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                get {
                    try {
                        return ((string)(this[this.tablecktjb.cjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“cje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.cjeColumn] = value;
                }
            }
            
            /// <summary>
            /// GoodsNote reads and writes the column held in NoteColumn. Its exception text names
            /// column hpbz, so a logged StrongTypingException from this getter shows that name
            /// rather than GoodsNote or Note.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GoodsNote {
                get {
                    try {
                        // The lookup uses NoteColumn. IsGoodsNoteNull and SethpbzNull below use
                        // the same column object, so null checks and reads stay on one cell.
                        return ((string)(this[this.tablecktjb.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“cktjb”中列“hpbz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablecktjb.NoteColumn] = value;
                }
            }

            /// <summary>
            /// IsdhNull and IsrqNull test the dh and rq columns through DataRow.IsNull on the
            /// current version. The Set…Null partners store Convert.DBNull, which is the same
            /// object as DBNull.Value. For example, after SetdhNull(), IsdhNull() returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdhNull() {
                return this.IsNull(this.tablecktjb.dhColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdhNull() {
                // Writing DBNull here counts as a field change, so an Unchanged row turns
                // Modified. If the column disallows nulls, the table's constraint checks apply to
                // this write like any other.
                this[this.tablecktjb.dhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrqNull() {
                return this.IsNull(this.tablecktjb.rqColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrqNull() {
                this[this.tablecktjb.rqColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsModifiedByNull and SetxgdwNull both act on RelatedUnitColumn, despite their
            /// different names, so clearing with one and testing with the other reaches the same
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedByNull() {
                return this.IsNull(this.tablecktjb.RelatedUnitColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetxgdwNull() {
                this[this.tablecktjb.RelatedUnitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsbmNull and SetbmNull act on the bm column of the cktjb table, reached through
            /// tablecktjb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablecktjb.bmColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                this[this.tablecktjb.bmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IspmNull guards ItemName, since both use pmColumn. For example, after SetpmNull(),
            /// IspmNull() returns true and ItemName throws; after ItemName = "bolt", IspmNull()
            /// returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablecktjb.pmColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablecktjb.pmColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The gg and dw null helpers guard Specification and Unit, matching the columns those
            /// properties use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablecktjb.ggColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablecktjb.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablecktjb.dwColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablecktjb.dwColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IscslNull guards Quantity, IscdjNull guards UnitPrice and IscjeNull guards Amount,
            /// matching the column objects those getters read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscslNull() {
                return this.IsNull(this.tablecktjb.cslColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcslNull() {
                this[this.tablecktjb.cslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscdjNull() {
                return this.IsNull(this.tablecktjb.cdjColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcdjNull() {
                this[this.tablecktjb.cdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscjeNull() {
                return this.IsNull(this.tablecktjb.cjeColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcjeNull() {
                this[this.tablecktjb.cjeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsGoodsNoteNull and SethpbzNull share NoteColumn with the GoodsNote property, so
            /// test here before reading GoodsNote to avoid the StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsNoteNull() {
                return this.IsNull(this.tablecktjb.NoteColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethpbzNull() {
                this[this.tablecktjb.NoteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示表“ckdlb”的类型化 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ckdlbRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tableckdlb caches the owning table, cast once to its typed class. Every column
            /// lookup in this row goes through it rather than through the untyped Table property.
            /// </summary>
            private ckdlbDataTable tableckdlb;

            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, so rows come from the owning
            /// table's row factory (for example NewRow) rather than from outside code calling new.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ckdlbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the row's table is a ckdlbDataTable. A row built for any other
                // table type would throw InvalidCastException here, before any property could be
                // used.
                this.tableckdlb = ((ckdlbDataTable)(this.Table));
            }
            
            /// <summary>
            /// dandh reads and writes the dandh column. Its getter follows the cast-and-wrap
            /// pattern, so an empty cell raises StrongTypingException naming table ckdlb and column
            /// dandh.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dandh {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.dandhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“dandh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.dandhColumn] = value;
                }
            }
            
            /// <summary>
            /// OutSourceVoucherNo maps to the danysdh column; the exception text uses the column
            /// name danysdh, not the property name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutSourceVoucherNo {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.danysdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“danysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.danysdhColumn] = value;
                }
            }
            
            /// <summary>
            /// OutSendDate keeps the danfsrq cell as a string. No date parsing or validation
            /// happens here, so "2-30" and any other text are stored and returned unchanged;
            /// callers must parse the value if they need a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutSendDate {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.danfsrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“danfsrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.danfsrqColumn] = value;
                }
            }
            
            /// <summary>
            /// OutVoucherType maps to the dandjlx column and accepts any string. No set of allowed
            /// values is enforced in this row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutVoucherType {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.dandjlxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“dandjlx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.dandjlxColumn] = value;
                }
            }
            
            /// <summary>
            /// OutModifiedUnit uses RelatedUnitColumn, while its exception text names column
            /// danxgdw. IsdanxgdwNull and SetdanxgdwNull below use the same column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutModifiedUnit {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.RelatedUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“danxgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.RelatedUnitColumn] = value;
                }
            }
            
            /// <summary>
            /// dansl and danje are text columns. Any total built from them needs explicit parsing;
            /// adding the strings "5" and "7" gives "57", not 12.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dansl {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.danslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“dansl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.danslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string danje {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.danjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“danje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.danjeColumn] = value;
                }
            }
            
            /// <summary>
            /// danjbr and OutOwner (column danfz) follow the same shape: a plain string read with
            /// the DBNull cast wrapped, and a direct indexer write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string danjbr {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.danjbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“danjbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.danjbrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutOwner {
                get {
                    try {
                        return ((string)(this[this.tableckdlb.danfzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“ckdlb”中列“danfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableckdlb.danfzColumn] = value;
                }
            }

            /// <summary>
            /// These Is…Null and Set…Null pairs mirror the properties above, one pair per column in
            /// the same order. A pair's names follow the column, not the property, so IsdanysdhNull
            /// guards OutSourceVoucherNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdandhNull() {
                return this.IsNull(this.tableckdlb.dandhColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdandhNull() {
                // Clearing dandh stores Convert.DBNull. A later read of the dandh property throws
                // until a string is assigned again.
                this[this.tableckdlb.dandhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanysdhNull() {
                return this.IsNull(this.tableckdlb.danysdhColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanysdhNull() {
                this[this.tableckdlb.danysdhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanfsrqNull() {
                return this.IsNull(this.tableckdlb.danfsrqColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanfsrqNull() {
                this[this.tableckdlb.danfsrqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdandjlxNull() {
                return this.IsNull(this.tableckdlb.dandjlxColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdandjlxNull() {
                this[this.tableckdlb.dandjlxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsdanxgdwNull guards OutModifiedUnit because both use RelatedUnitColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanxgdwNull() {
                return this.IsNull(this.tableckdlb.RelatedUnitColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanxgdwNull() {
                this[this.tableckdlb.RelatedUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanslNull() {
                return this.IsNull(this.tableckdlb.danslColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanslNull() {
                this[this.tableckdlb.danslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanjeNull() {
                return this.IsNull(this.tableckdlb.danjeColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanjeNull() {
                this[this.tableckdlb.danjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanjbrNull() {
                return this.IsNull(this.tableckdlb.danjbrColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanjbrNull() {
                this[this.tableckdlb.danjbrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsdanfzNull guards OutOwner, which reads the danfz column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanfzNull() {
                return this.IsNull(this.tableckdlb.danfzColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanfzNull() {
                this[this.tableckdlb.danfzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示表“rkdlb”的类型化 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rkdlbRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tablerkdlb caches the typed owning table, so every accessor in this row looks up its
            /// column object there.
            /// </summary>
            private rkdlbDataTable tablerkdlb;

            /// <summary>
            /// As with ckdlbRow, only the owning table's row factory can build this row, because
            /// the constructor is internal and takes a DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rkdlbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fixes the row to an rkdlbDataTable. If the owning table had another
                // type, construction would fail with InvalidCastException.
                this.tablerkdlb = ((rkdlbDataTable)(this.Table));
            }
            
            /// <summary>
            /// The rkdlb row mirrors the ckdlb row column for column (dandh, danysdh, danfsrq,
            /// dandjlx, dansl, danje, danjbr, danfz), with In-prefixed property names. The
            /// exception text names table rkdlb.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dandh {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.dandhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“dandh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.dandhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InSourceVoucherNo {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.danysdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“danysdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.danysdhColumn] = value;
                }
            }
            
            /// <summary>
            /// InSendDate stores the danfsrq cell as text without parsing, the same as OutSendDate
            /// in the ckdlb row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InSendDate {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.danfsrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“danfsrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.danfsrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InVoucherType {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.dandjlxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“dandjlx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.dandjlxColumn] = value;
                }
            }
            
            /// <summary>
            /// InModifiedUnit reads UnitColumn, while its exception text names column danxgdw.
            /// IsdanxgdwNull and SetdanxgdwNull in this class use UnitColumn too, so they match
            /// this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InModifiedUnit {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“danxgdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.UnitColumn] = value;
                }
            }
            
            /// <summary>
            /// dansl and danje in this row are also strings; converting them to numbers is left to
            /// the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dansl {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.danslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“dansl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.danslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string danje {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.danjeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“danje”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.danjeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string danjbr {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.danjbrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“danjbr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.danjbrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InOwner {
                get {
                    try {
                        return ((string)(this[this.tablerkdlb.danfzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkdlb”中列“danfz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkdlb.danfzColumn] = value;
                }
            }

            /// <summary>
            /// The null helpers follow the column order of the properties above. Test the matching
            /// helper before reading a property whose cell may be empty, for example IsdanfsrqNull
            /// before InSendDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdandhNull() {
                return this.IsNull(this.tablerkdlb.dandhColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdandhNull() {
                this[this.tablerkdlb.dandhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanysdhNull() {
                return this.IsNull(this.tablerkdlb.danysdhColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanysdhNull() {
                this[this.tablerkdlb.danysdhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanfsrqNull() {
                return this.IsNull(this.tablerkdlb.danfsrqColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanfsrqNull() {
                this[this.tablerkdlb.danfsrqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdandjlxNull() {
                return this.IsNull(this.tablerkdlb.dandjlxColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdandjlxNull() {
                this[this.tablerkdlb.dandjlxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsdanxgdwNull checks UnitColumn, the column behind InModifiedUnit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanxgdwNull() {
                return this.IsNull(this.tablerkdlb.UnitColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanxgdwNull() {
                this[this.tablerkdlb.UnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanslNull() {
                return this.IsNull(this.tablerkdlb.danslColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanslNull() {
                this[this.tablerkdlb.danslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanjeNull() {
                return this.IsNull(this.tablerkdlb.danjeColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanjeNull() {
                this[this.tablerkdlb.danjeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanjbrNull() {
                return this.IsNull(this.tablerkdlb.danjbrColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanjbrNull() {
                this[this.tablerkdlb.danjbrColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsdanfzNull guards InOwner; SetdanfzNull clears the same danfz cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdanfzNull() {
                return this.IsNull(this.tablerkdlb.danfzColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdanfzNull() {
                this[this.tablerkdlb.danfzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示表“rkd”的类型化 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rkdRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tablerkd caches the typed owning table, so every accessor in this row looks up its
            /// column object there.
            /// </summary>
            private rkdDataTable tablerkd;

            /// <summary>
            /// Rows of this type are built only by the owning table's row factory, because the
            /// constructor is internal and takes a DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rkdRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fixes the owning table as an rkdDataTable; it throws
                // InvalidCastException if the table is of another type.
                this.tablerkd = ((rkdDataTable)(this.Table));
            }
            
            /// <summary>
            /// Department maps to the bm column. An empty cell raises StrongTypingException naming
            /// table rkd and column bm, with the InvalidCastException as inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Department {
                get {
                    try {
                        return ((string)(this[this.tablerkd.bmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“bm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.bmColumn] = value;
                }
            }
            
            /// <summary>
            /// ItemName, Specification and Unit read the pm, gg and dw columns of table rkd, with
            /// the same names as in the cktjb row but through tablerkd.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemName {
                get {
                    try {
                        return ((string)(this[this.tablerkd.pmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“pm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.pmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.tablerkd.ggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“gg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.ggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tablerkd.dwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“dw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.dwColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantity, UnitPrice and Amount use the sl, dj and je columns here, not the csl, cdj
            /// and cje columns of the cktjb row. All three are strings and are not cross-checked;
            /// with "4", "2.5" and "10" stored, each is returned as it stands.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quantity {
                get {
                    try {
                        return ((string)(this[this.tablerkd.slColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“sl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.slColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.tablerkd.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.djColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                get {
                    try {
                        return ((string)(this[this.tablerkd.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.jeColumn] = value;
                }
            }
            
            /// <summary>
            /// Note reads the bz column; its null helpers are IsNoteNull and SetbzNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tablerkd.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“bz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.bzColumn] = value;
                }
            }
            
            /// <summary>
            /// Kind reads the zl column; its null helpers are IsKindNull and SetzlNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kind {
                get {
                    try {
                        return ((string)(this[this.tablerkd.zlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“zl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.zlColumn] = value;
                }
            }
            
            /// <summary>
            /// ExtraOne, ExtraTwo and ExtraThree map to the z1, z2 and z3 columns. They accept any
            /// string, with no format checked in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraOne {
                get {
                    try {
                        return ((string)(this[this.tablerkd.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraTwo {
                get {
                    try {
                        return ((string)(this[this.tablerkd.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“z2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.z2Column] = value;
                }
            }
            
            /// <summary>
            /// Category maps to the lb column and sits between ExtraTwo and ExtraThree, following
            /// the order the table declares; IslbNull and SetlbNull guard it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tablerkd.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraThree {
                get {
                    try {
                        return ((string)(this[this.tablerkd.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“rkd”中列“z3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tablerkd.z3Column] = value;
                }
            }

            /// <summary>
            /// Each Is…Null method here calls DataRow.IsNull with the column object used by the
            /// matching property, so a true result means that property's getter would throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbmNull() {
                return this.IsNull(this.tablerkd.bmColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbmNull() {
                // SetbmNull stores Convert.DBNull. After it, IsbmNull() returns true and reading
                // Department throws until a new string is set.
                this[this.tablerkd.bmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspmNull() {
                return this.IsNull(this.tablerkd.pmColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpmNull() {
                this[this.tablerkd.pmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsggNull() {
                return this.IsNull(this.tablerkd.ggColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggNull() {
                this[this.tablerkd.ggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdwNull() {
                return this.IsNull(this.tablerkd.dwColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdwNull() {
                this[this.tablerkd.dwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsslNull() {
                return this.IsNull(this.tablerkd.slColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetslNull() {
                this[this.tablerkd.slColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.tablerkd.djColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.tablerkd.djColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.tablerkd.jeColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.tablerkd.jeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsNoteNull and IsKindNull are named after their properties, while their Set partners
            /// SetbzNull and SetzlNull are named after the bz and zl columns; each pair acts on one
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteNull() {
                return this.IsNull(this.tablerkd.bzColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.tablerkd.bzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKindNull() {
                return this.IsNull(this.tablerkd.zlColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzlNull() {
                this[this.tablerkd.zlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.tablerkd.z1Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.tablerkd.z1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz2Null() {
                return this.IsNull(this.tablerkd.z2Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz2Null() {
                this[this.tablerkd.z2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.tablerkd.lbColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.tablerkd.lbColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Isz3Null and Setz3Null guard ExtraThree, the last column of the rkd row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz3Null() {
                return this.IsNull(this.tablerkd.z3Column);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz3Null() {
                this[this.tablerkd.z3Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示表“ckd”的类型化 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ckdRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tableckd holds the typed owning table for ckd rows. Column accessors for this row
            /// look up their column objects through it.
            /// </summary>
            private ckdDataTable tableckd;
        }
    }
}
#pragma warning restore 1591
