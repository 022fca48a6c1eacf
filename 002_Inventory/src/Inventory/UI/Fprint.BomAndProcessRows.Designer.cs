namespace Inventory.UI {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Fprint : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProcessDetailRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlannedQuantityNull() {
                return this.IsNull(this.processDetailTable.jhslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjhslNull() {
                this[this.processDetailTable.jhslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitProcessCostNull() {
                return this.IsNull(this.processDetailTable.dcgjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitProcessCostNull() {
                this[this.processDetailTable.dcgjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPieceWageNull() {
                return this.IsNull(this.processDetailTable.jjgzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPieceWageNull() {
                this[this.processDetailTable.jjgzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.processDetailTable.bzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.processDetailTable.bzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MaterialBomRow : global::System.Data.DataRow {
            private hpzlbomDataTable materialBomTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MaterialBomRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.materialBomTable = ((hpzlbomDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartCode {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.pjbmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“pjbm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.pjbmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartNameSpec {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.pjpmggColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“pjpmgg”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.pjpmggColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartUnit {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.pjdwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“pjdw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.pjdwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartQuantity {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.pjylColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“pjyl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.pjylColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.djColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Amount {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.jeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“je”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.jeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartRemark {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.pjbzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“pjbz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.pjbzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductClass1 {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.hpz1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“hpz1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.hpz1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductClass2 {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.hpz2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“hpz2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.hpz2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductClass3 {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.hpz3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“hpz3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.hpz3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComponentGroup1 {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.szz1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“szz1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.szz1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComponentGroup2 {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.szz2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“szz2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.szz2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConsumeCount {
                get {
                    try {
                        return ((string)(this[this.materialBomTable.kcsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlbom”中列“kcs”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.materialBomTable.kcsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspjbmNull() {
                return this.IsNull(this.materialBomTable.pjbmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpjbmNull() {
                this[this.materialBomTable.pjbmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartNameSpecNull() {
                return this.IsNull(this.materialBomTable.pjpmggColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartNameSpecNull() {
                this[this.materialBomTable.pjpmggColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspjdwNull() {
                return this.IsNull(this.materialBomTable.pjdwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpjdwNull() {
                this[this.materialBomTable.pjdwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartQuantityNull() {
                return this.IsNull(this.materialBomTable.pjylColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartQuantityNull() {
                this[this.materialBomTable.pjylColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.materialBomTable.djColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.materialBomTable.djColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjeNull() {
                return this.IsNull(this.materialBomTable.jeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjeNull() {
                this[this.materialBomTable.jeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartRemarkNull() {
                return this.IsNull(this.materialBomTable.pjbzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartRemarkNull() {
                this[this.materialBomTable.pjbzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishpz1Null() {
                return this.IsNull(this.materialBomTable.hpz1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethpz1Null() {
                this[this.materialBomTable.hpz1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishpz2Null() {
                return this.IsNull(this.materialBomTable.hpz2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethpz2Null() {
                this[this.materialBomTable.hpz2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishpz3Null() {
                return this.IsNull(this.materialBomTable.hpz3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethpz3Null() {
                this[this.materialBomTable.hpz3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isszz1Null() {
                return this.IsNull(this.materialBomTable.szz1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setszz1Null() {
                this[this.materialBomTable.szz1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isszz2Null() {
                return this.IsNull(this.materialBomTable.szz2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setszz2Null() {
                this[this.materialBomTable.szz2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskcsNull() {
                return this.IsNull(this.materialBomTable.kcsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkcsNull() {
                this[this.materialBomTable.kcsColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProcessRouteRow : global::System.Data.DataRow {
            private hpzlgxbDataTable processRouteTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProcessRouteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.processRouteTable = ((hpzlgxbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessName {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.gxmcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“gxmc”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.gxmcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitPrice {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.djColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“dj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.djColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessRemark {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.gxbzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“gxbz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.gxbzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductClass1 {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.hpz1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“hpz1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.hpz1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductClass2 {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.hpz2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“hpz2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.hpz2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductClass3 {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.hpz3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“hpz3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.hpz3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComponentGroup1 {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.szz1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“szz1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.szz1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComponentGroup2 {
                get {
                    try {
                        return ((string)(this[this.processRouteTable.szz2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“hpzlgxb”中列“szz2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processRouteTable.szz2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessNameNull() {
                return this.IsNull(this.processRouteTable.gxmcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessNameNull() {
                this[this.processRouteTable.gxmcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdjNull() {
                return this.IsNull(this.processRouteTable.djColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdjNull() {
                this[this.processRouteTable.djColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProcessRemarkNull() {
                return this.IsNull(this.processRouteTable.gxbzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProcessRemarkNull() {
                this[this.processRouteTable.gxbzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishpz1Null() {
                return this.IsNull(this.processRouteTable.hpz1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethpz1Null() {
                this[this.processRouteTable.hpz1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishpz2Null() {
                return this.IsNull(this.processRouteTable.hpz2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethpz2Null() {
                this[this.processRouteTable.hpz2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishpz3Null() {
                return this.IsNull(this.processRouteTable.hpz3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethpz3Null() {
                this[this.processRouteTable.hpz3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isszz1Null() {
                return this.IsNull(this.processRouteTable.szz1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setszz1Null() {
                this[this.processRouteTable.szz1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isszz2Null() {
                return this.IsNull(this.processRouteTable.szz2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setszz2Null() {
                this[this.processRouteTable.szz2Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class gxfplbRow : global::System.Data.DataRow {
            private gxfplbDataTable processAllocationTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal gxfplbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.processAllocationTable = ((gxfplbDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductionOrderNo {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.scdhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“scdh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.scdhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutsourceDate {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.wgrqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“wgrq”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.wgrqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.hppmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“hppm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.hppmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductCode {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.hpbmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“hpbm”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.hpbmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Specification {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.ggxhColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“ggxh”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.ggxhColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MeasureUnit {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.jldwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“jldw”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.jldwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraField1 {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.z1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“z1”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.z1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraField2 {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.z2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“z2”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.z2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtraField3 {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.z3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“z3”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.z3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.lbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“lb”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.lbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OutsourceQuantity {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.wgslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“wgsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.wgslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessUnitPrice {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.gxdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“gxdj”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.gxdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PieceWage {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.jjgzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“jjgz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.jjgzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Process {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.gxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“gx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.gxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProcessRemark {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.gxbzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“gxbz”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.gxbzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RemarkDetail {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.bzxxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“bzxx”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.bzxxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Worker {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.grColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“gr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.grColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RejectQuantity {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.bhgslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“bhgsl”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.bhgslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Maker {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.zdrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“zdr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.zdrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reviewer {
                get {
                    try {
                        return ((string)(this[this.processAllocationTable.shrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“gxfplb”中列“shr”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.processAllocationTable.shrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsscdhNull() {
                return this.IsNull(this.processAllocationTable.scdhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetscdhNull() {
                this[this.processAllocationTable.scdhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswgrqNull() {
                return this.IsNull(this.processAllocationTable.wgrqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwgrqNull() {
                this[this.processAllocationTable.wgrqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshppmNull() {
                return this.IsNull(this.processAllocationTable.hppmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethppmNull() {
                this[this.processAllocationTable.hppmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshpbmNull() {
                return this.IsNull(this.processAllocationTable.hpbmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethpbmNull() {
                this[this.processAllocationTable.hpbmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecificationNull() {
                return this.IsNull(this.processAllocationTable.ggxhColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetggxhNull() {
                this[this.processAllocationTable.ggxhColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsjldwNull() {
                return this.IsNull(this.processAllocationTable.jldwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetjldwNull() {
                this[this.processAllocationTable.jldwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz1Null() {
                return this.IsNull(this.processAllocationTable.z1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz1Null() {
                this[this.processAllocationTable.z1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz2Null() {
                return this.IsNull(this.processAllocationTable.z2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz2Null() {
                this[this.processAllocationTable.z2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isz3Null() {
                return this.IsNull(this.processAllocationTable.z3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setz3Null() {
                this[this.processAllocationTable.z3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslbNull() {
                return this.IsNull(this.processAllocationTable.lbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlbNull() {
                this[this.processAllocationTable.lbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswgslNull() {
                return this.IsNull(this.processAllocationTable.wgslColumn);
            }
        }
    }
}

#pragma warning restore 1591
