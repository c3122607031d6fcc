namespace SelmeNia.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AmbSheetDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class AmbSheetDS : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PARAMETERSRow : global::System.Data.DataRow {
            
            private PARAMETERSDataTable tablePARAMETERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dental1Code1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Dental1Code1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dental1Code1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Dental1Code1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dental1Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Dental1DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dental1Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Dental1DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dental2Code1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Dental2Code1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dental2Code1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Dental2Code1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dental2Code2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Dental2Code2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dental2Code2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Dental2Code2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dental2Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Dental2DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dental2Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Dental2DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN3 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN3\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN4 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN4\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN5 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN5\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN6 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN6\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN7 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN7\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN8 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN8\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN9 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN9\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGN10 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGN10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGN10\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGN10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN3 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN3\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN4 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN4\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN5 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN5\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN6 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN6\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN7 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN7\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthCardN8 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthCardN8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthCardN8\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthCardN8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg3 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg3\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg4 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg4\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg5 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg5\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg6 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg6\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg7 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg7\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg8 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg8\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg9 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg9\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reg10 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Reg10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Reg10\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Reg10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk3 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk3\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk4 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk4\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk5 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk5\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk6 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk6\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk7 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk7\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk8 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk8\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lpk9 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Lpk9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lpk9\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Lpk9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RZOKN1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.RZOKN1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RZOKN1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.RZOKN1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RZOKN2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.RZOKN2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RZOKN2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.RZOKN2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthRegion1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthRegion1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthRegion1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthRegion1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthRegion2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthRegion2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthRegion2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthRegion2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALN1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.ALN1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALN1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.ALN1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALN2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.ALN2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALN2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.ALN2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALN3 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.ALN3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALN3\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.ALN3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALN4 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.ALN4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALN4\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.ALN4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALN5 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.ALN5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALN5\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.ALN5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALN6 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.ALN6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALN6\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.ALN6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGNNull() {
                return this.IsNull(this.tablePARAMETERS.EGNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGNNull() {
                this[this.tablePARAMETERS.EGNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRZOKNNull() {
                return this.IsNull(this.tablePARAMETERS.RZOKNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRZOKNNull() {
                this[this.tablePARAMETERS.RZOKNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthAreaNull() {
                return this.IsNull(this.tablePARAMETERS.HealthAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthAreaNull() {
                this[this.tablePARAMETERS.HealthAreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNumberNull() {
                return this.IsNull(this.tablePARAMETERS.IdNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNumberNull() {
                this[this.tablePARAMETERS.IdNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateOfBirthNull() {
                return this.IsNull(this.tablePARAMETERS.DateOfBirthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateOfBirthNull() {
                this[this.tablePARAMETERS.DateOfBirthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryCodeNull() {
                return this.IsNull(this.tablePARAMETERS.CountryCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryCodeNull() {
                this[this.tablePARAMETERS.CountryCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                return this.IsNull(this.tablePARAMETERS.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                this[this.tablePARAMETERS.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStreetNull() {
                return this.IsNull(this.tablePARAMETERS.StreetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStreetNull() {
                this[this.tablePARAMETERS.StreetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tablePARAMETERS.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tablePARAMETERS.NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuarterNull() {
                return this.IsNull(this.tablePARAMETERS.QuarterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuarterNull() {
                this[this.tablePARAMETERS.QuarterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBlockNull() {
                return this.IsNull(this.tablePARAMETERS.BlockColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBlockNull() {
                this[this.tablePARAMETERS.BlockColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEntranceNull() {
                return this.IsNull(this.tablePARAMETERS.EntranceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEntranceNull() {
                this[this.tablePARAMETERS.EntranceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFloorNull() {
                return this.IsNull(this.tablePARAMETERS.FloorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFloorNull() {
                this[this.tablePARAMETERS.FloorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsApartmentNull() {
                return this.IsNull(this.tablePARAMETERS.ApartmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetApartmentNull() {
                this[this.tablePARAMETERS.ApartmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthRegCodeNull() {
                return this.IsNull(this.tablePARAMETERS.HealthRegCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthRegCodeNull() {
                this[this.tablePARAMETERS.HealthRegCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPIDPSIDPCodeNull() {
                return this.IsNull(this.tablePARAMETERS.PIDPSIDPCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPIDPSIDPCodeNull() {
                this[this.tablePARAMETERS.PIDPSIDPCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLPKNull() {
                return this.IsNull(this.tablePARAMETERS.LPKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLPKNull() {
                this[this.tablePARAMETERS.LPKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDoctorNameNull() {
                return this.IsNull(this.tablePARAMETERS.DoctorNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDoctorNameNull() {
                this[this.tablePARAMETERS.DoctorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientNameNull() {
                return this.IsNull(this.tablePARAMETERS.PatientNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientNameNull() {
                this[this.tablePARAMETERS.PatientNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
