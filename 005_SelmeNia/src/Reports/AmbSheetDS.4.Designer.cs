namespace SelmeNia.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AmbSheetDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AmbSheetDS : global::System.Data.DataSet {
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PARAMETERSRow : global::System.Data.DataRow {
            
            private PARAMETERSDataTable tablePARAMETERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _48 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._48Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'48\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._48Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _51 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._51Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'51\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._51Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _52 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._52Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'52\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._52Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _53 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._53Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'53\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._53Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _54 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._54Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'54\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._54Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _55 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._55Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'55\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._55Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _61 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._61Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'61\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._61Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _62 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._62Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'62\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._62Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _63 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._63Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'63\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._63Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _64 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._64Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'64\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._64Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _65 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._65Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'65\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._65Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _71 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._71Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'71\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._71Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _72 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._72Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'72\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._72Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _73 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._73Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'73\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._73Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _74 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._74Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'74\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._74Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _75 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._75Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'75\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._75Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _81 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._81Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'81\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._81Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _82 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._82Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'82\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._82Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _83 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._83Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'83\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._83Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _84 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._84Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'84\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._84Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _85 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._85Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'85\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._85Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _1Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._1DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'1Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._1DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _1Diagnose {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._1DiagnoseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'1Diagnose\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._1DiagnoseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _1Tooth {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._1ToothColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'1Tooth\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._1ToothColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _1Manipulation {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._1ManipulationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'1Manipulation\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._1ManipulationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _1MCode {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._1MCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'1MCode\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._1MCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _2Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._2DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'2Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._2DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _2Diagnose {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._2DiagnoseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'2Diagnose\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._2DiagnoseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _2Tooth {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._2ToothColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'2Tooth\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._2ToothColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _2Manipulation {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._2ManipulationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'2Manipulation\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._2ManipulationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _2MCode {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._2MCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'2MCode\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._2MCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _3Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._3DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'3Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._3DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _3Diagnose {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._3DiagnoseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'3Diagnose\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._3DiagnoseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _3Tooth {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._3ToothColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'3Tooth\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._3ToothColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _3Manipulation {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._3ManipulationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'3Manipulation\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._3ManipulationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _3MCode {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._3MCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'3MCode\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._3MCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _4Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._4DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'4Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._4DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _4Diagnose {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._4DiagnoseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'4Diagnose\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._4DiagnoseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _4Tooth {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._4ToothColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'4Tooth\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._4ToothColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _4Manipulation {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._4ManipulationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'4Manipulation\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._4ManipulationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _4MCode {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._4MCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'4MCode\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._4MCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _5Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._5DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'5Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._5DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _5Diagnose {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._5DiagnoseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'5Diagnose\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._5DiagnoseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _5Tooth {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._5ToothColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'5Tooth\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._5ToothColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _5Manipulation {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._5ManipulationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'5Manipulation\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._5ManipulationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _5MCode {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._5MCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'5MCode\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._5MCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _6Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._6DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'6Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._6DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _6Diagnose {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._6DiagnoseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'6Diagnose\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._6DiagnoseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _6Tooth {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._6ToothColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'6Tooth\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._6ToothColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _6Manipulation {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._6ManipulationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'6Manipulation\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._6ManipulationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _6MCode {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS._6MCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'6MCode\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS._6MCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string L3Numb {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.L3NumbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'L3Numb\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.L3NumbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string L3Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.L3DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'L3Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.L3DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string L3Code {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.L3CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'L3Code\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.L3CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string L3VSDCode {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.L3VSDCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'L3VSDCode\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.L3VSDCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd1Numb {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd1NumbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd1Numb\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd1NumbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd1Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd1DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd1Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd1DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd1Code11 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd1Code11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd1Code11\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd1Code11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd1Code12 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd1Code12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd1Code12\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd1Code12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd1Code21 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd1Code21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd1Code21\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd1Code21Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd1Code22 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd1Code22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd1Code22\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd1Code22Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd2Numb {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd2NumbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd2Numb\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd2NumbColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd2Date {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd2DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd2Date\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd2DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd2Code11 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd2Code11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd2Code11\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd2Code11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd2Code12 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd2Code12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd2Code12\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd2Code12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd2Code21 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd2Code21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd2Code21\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd2Code21Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mdd2Code22 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Mdd2Code22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mdd2Code22\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Mdd2Code22Column] = value;
                }
            }
        }
    }
}
