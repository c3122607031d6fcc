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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PARAMETERSRow : global::System.Data.DataRow {
            
            private PARAMETERSDataTable tablePARAMETERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmbListtNumberNull() {
                return this.IsNull(this.tablePARAMETERS.AmbListtNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmbListtNumberNull() {
                this[this.tablePARAMETERS.AmbListtNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardNumberNull() {
                return this.IsNull(this.tablePARAMETERS.HealthCardNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardNumberNull() {
                this[this.tablePARAMETERS.HealthCardNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllergyNull() {
                return this.IsNull(this.tablePARAMETERS.AllergyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllergyNull() {
                this[this.tablePARAMETERS.AllergyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPastDiseasesNull() {
                return this.IsNull(this.tablePARAMETERS.PastDiseasesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPastDiseasesNull() {
                this[this.tablePARAMETERS.PastDiseasesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentDisiasesNull() {
                return this.IsNull(this.tablePARAMETERS.CurrentDisiasesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentDisiasesNull() {
                this[this.tablePARAMETERS.CurrentDisiasesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_11Null() {
                return this.IsNull(this.tablePARAMETERS._11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_11Null() {
                this[this.tablePARAMETERS._11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_12Null() {
                return this.IsNull(this.tablePARAMETERS._12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_12Null() {
                this[this.tablePARAMETERS._12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_13Null() {
                return this.IsNull(this.tablePARAMETERS._13Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_13Null() {
                this[this.tablePARAMETERS._13Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_14Null() {
                return this.IsNull(this.tablePARAMETERS._14Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_14Null() {
                this[this.tablePARAMETERS._14Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_15Null() {
                return this.IsNull(this.tablePARAMETERS._15Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_15Null() {
                this[this.tablePARAMETERS._15Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_16Null() {
                return this.IsNull(this.tablePARAMETERS._16Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_16Null() {
                this[this.tablePARAMETERS._16Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_17Null() {
                return this.IsNull(this.tablePARAMETERS._17Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_17Null() {
                this[this.tablePARAMETERS._17Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_18Null() {
                return this.IsNull(this.tablePARAMETERS._18Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_18Null() {
                this[this.tablePARAMETERS._18Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_21Null() {
                return this.IsNull(this.tablePARAMETERS._21Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_21Null() {
                this[this.tablePARAMETERS._21Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_22Null() {
                return this.IsNull(this.tablePARAMETERS._22Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_22Null() {
                this[this.tablePARAMETERS._22Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_23Null() {
                return this.IsNull(this.tablePARAMETERS._23Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_23Null() {
                this[this.tablePARAMETERS._23Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_24Null() {
                return this.IsNull(this.tablePARAMETERS._24Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_24Null() {
                this[this.tablePARAMETERS._24Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_25Null() {
                return this.IsNull(this.tablePARAMETERS._25Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_25Null() {
                this[this.tablePARAMETERS._25Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_26Null() {
                return this.IsNull(this.tablePARAMETERS._26Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_26Null() {
                this[this.tablePARAMETERS._26Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_27Null() {
                return this.IsNull(this.tablePARAMETERS._27Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_27Null() {
                this[this.tablePARAMETERS._27Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_28Null() {
                return this.IsNull(this.tablePARAMETERS._28Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_28Null() {
                this[this.tablePARAMETERS._28Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_31Null() {
                return this.IsNull(this.tablePARAMETERS._31Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_31Null() {
                this[this.tablePARAMETERS._31Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_32Null() {
                return this.IsNull(this.tablePARAMETERS._32Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_32Null() {
                this[this.tablePARAMETERS._32Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_33Null() {
                return this.IsNull(this.tablePARAMETERS._33Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_33Null() {
                this[this.tablePARAMETERS._33Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_34Null() {
                return this.IsNull(this.tablePARAMETERS._34Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_34Null() {
                this[this.tablePARAMETERS._34Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_35Null() {
                return this.IsNull(this.tablePARAMETERS._35Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_35Null() {
                this[this.tablePARAMETERS._35Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_36Null() {
                return this.IsNull(this.tablePARAMETERS._36Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_36Null() {
                this[this.tablePARAMETERS._36Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_37Null() {
                return this.IsNull(this.tablePARAMETERS._37Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_37Null() {
                this[this.tablePARAMETERS._37Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_38Null() {
                return this.IsNull(this.tablePARAMETERS._38Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_38Null() {
                this[this.tablePARAMETERS._38Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_41Null() {
                return this.IsNull(this.tablePARAMETERS._41Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_41Null() {
                this[this.tablePARAMETERS._41Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_42Null() {
                return this.IsNull(this.tablePARAMETERS._42Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_42Null() {
                this[this.tablePARAMETERS._42Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_43Null() {
                return this.IsNull(this.tablePARAMETERS._43Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_43Null() {
                this[this.tablePARAMETERS._43Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_44Null() {
                return this.IsNull(this.tablePARAMETERS._44Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_44Null() {
                this[this.tablePARAMETERS._44Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_45Null() {
                return this.IsNull(this.tablePARAMETERS._45Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_45Null() {
                this[this.tablePARAMETERS._45Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_46Null() {
                return this.IsNull(this.tablePARAMETERS._46Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_46Null() {
                this[this.tablePARAMETERS._46Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_47Null() {
                return this.IsNull(this.tablePARAMETERS._47Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_47Null() {
                this[this.tablePARAMETERS._47Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_48Null() {
                return this.IsNull(this.tablePARAMETERS._48Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_48Null() {
                this[this.tablePARAMETERS._48Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_51Null() {
                return this.IsNull(this.tablePARAMETERS._51Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_51Null() {
                this[this.tablePARAMETERS._51Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_52Null() {
                return this.IsNull(this.tablePARAMETERS._52Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_52Null() {
                this[this.tablePARAMETERS._52Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_53Null() {
                return this.IsNull(this.tablePARAMETERS._53Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_53Null() {
                this[this.tablePARAMETERS._53Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_54Null() {
                return this.IsNull(this.tablePARAMETERS._54Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_54Null() {
                this[this.tablePARAMETERS._54Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_55Null() {
                return this.IsNull(this.tablePARAMETERS._55Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_55Null() {
                this[this.tablePARAMETERS._55Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_61Null() {
                return this.IsNull(this.tablePARAMETERS._61Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_61Null() {
                this[this.tablePARAMETERS._61Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_62Null() {
                return this.IsNull(this.tablePARAMETERS._62Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_62Null() {
                this[this.tablePARAMETERS._62Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_63Null() {
                return this.IsNull(this.tablePARAMETERS._63Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_63Null() {
                this[this.tablePARAMETERS._63Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_64Null() {
                return this.IsNull(this.tablePARAMETERS._64Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_64Null() {
                this[this.tablePARAMETERS._64Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_65Null() {
                return this.IsNull(this.tablePARAMETERS._65Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_65Null() {
                this[this.tablePARAMETERS._65Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_71Null() {
                return this.IsNull(this.tablePARAMETERS._71Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_71Null() {
                this[this.tablePARAMETERS._71Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_72Null() {
                return this.IsNull(this.tablePARAMETERS._72Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_72Null() {
                this[this.tablePARAMETERS._72Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_73Null() {
                return this.IsNull(this.tablePARAMETERS._73Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_73Null() {
                this[this.tablePARAMETERS._73Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_74Null() {
                return this.IsNull(this.tablePARAMETERS._74Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_74Null() {
                this[this.tablePARAMETERS._74Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_75Null() {
                return this.IsNull(this.tablePARAMETERS._75Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_75Null() {
                this[this.tablePARAMETERS._75Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_81Null() {
                return this.IsNull(this.tablePARAMETERS._81Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_81Null() {
                this[this.tablePARAMETERS._81Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_82Null() {
                return this.IsNull(this.tablePARAMETERS._82Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_82Null() {
                this[this.tablePARAMETERS._82Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_83Null() {
                return this.IsNull(this.tablePARAMETERS._83Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_83Null() {
                this[this.tablePARAMETERS._83Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_84Null() {
                return this.IsNull(this.tablePARAMETERS._84Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_84Null() {
                this[this.tablePARAMETERS._84Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_85Null() {
                return this.IsNull(this.tablePARAMETERS._85Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_85Null() {
                this[this.tablePARAMETERS._85Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_1DateNull() {
                return this.IsNull(this.tablePARAMETERS._1DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_1DateNull() {
                this[this.tablePARAMETERS._1DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_1DiagnoseNull() {
                return this.IsNull(this.tablePARAMETERS._1DiagnoseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_1DiagnoseNull() {
                this[this.tablePARAMETERS._1DiagnoseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_1ToothNull() {
                return this.IsNull(this.tablePARAMETERS._1ToothColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_1ToothNull() {
                this[this.tablePARAMETERS._1ToothColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_1ManipulationNull() {
                return this.IsNull(this.tablePARAMETERS._1ManipulationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_1ManipulationNull() {
                this[this.tablePARAMETERS._1ManipulationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_1MCodeNull() {
                return this.IsNull(this.tablePARAMETERS._1MCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_1MCodeNull() {
                this[this.tablePARAMETERS._1MCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_2DateNull() {
                return this.IsNull(this.tablePARAMETERS._2DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_2DateNull() {
                this[this.tablePARAMETERS._2DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_2DiagnoseNull() {
                return this.IsNull(this.tablePARAMETERS._2DiagnoseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_2DiagnoseNull() {
                this[this.tablePARAMETERS._2DiagnoseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_2ToothNull() {
                return this.IsNull(this.tablePARAMETERS._2ToothColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_2ToothNull() {
                this[this.tablePARAMETERS._2ToothColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_2ManipulationNull() {
                return this.IsNull(this.tablePARAMETERS._2ManipulationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_2ManipulationNull() {
                this[this.tablePARAMETERS._2ManipulationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_2MCodeNull() {
                return this.IsNull(this.tablePARAMETERS._2MCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_2MCodeNull() {
                this[this.tablePARAMETERS._2MCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_3DateNull() {
                return this.IsNull(this.tablePARAMETERS._3DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_3DateNull() {
                this[this.tablePARAMETERS._3DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_3DiagnoseNull() {
                return this.IsNull(this.tablePARAMETERS._3DiagnoseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_3DiagnoseNull() {
                this[this.tablePARAMETERS._3DiagnoseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_3ToothNull() {
                return this.IsNull(this.tablePARAMETERS._3ToothColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_3ToothNull() {
                this[this.tablePARAMETERS._3ToothColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_3ManipulationNull() {
                return this.IsNull(this.tablePARAMETERS._3ManipulationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_3ManipulationNull() {
                this[this.tablePARAMETERS._3ManipulationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_3MCodeNull() {
                return this.IsNull(this.tablePARAMETERS._3MCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_3MCodeNull() {
                this[this.tablePARAMETERS._3MCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_4DateNull() {
                return this.IsNull(this.tablePARAMETERS._4DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_4DateNull() {
                this[this.tablePARAMETERS._4DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_4DiagnoseNull() {
                return this.IsNull(this.tablePARAMETERS._4DiagnoseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_4DiagnoseNull() {
                this[this.tablePARAMETERS._4DiagnoseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_4ToothNull() {
                return this.IsNull(this.tablePARAMETERS._4ToothColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_4ToothNull() {
                this[this.tablePARAMETERS._4ToothColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_4ManipulationNull() {
                return this.IsNull(this.tablePARAMETERS._4ManipulationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_4ManipulationNull() {
                this[this.tablePARAMETERS._4ManipulationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_4MCodeNull() {
                return this.IsNull(this.tablePARAMETERS._4MCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_4MCodeNull() {
                this[this.tablePARAMETERS._4MCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_5DateNull() {
                return this.IsNull(this.tablePARAMETERS._5DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_5DateNull() {
                this[this.tablePARAMETERS._5DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_5DiagnoseNull() {
                return this.IsNull(this.tablePARAMETERS._5DiagnoseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_5DiagnoseNull() {
                this[this.tablePARAMETERS._5DiagnoseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_5ToothNull() {
                return this.IsNull(this.tablePARAMETERS._5ToothColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_5ToothNull() {
                this[this.tablePARAMETERS._5ToothColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_5ManipulationNull() {
                return this.IsNull(this.tablePARAMETERS._5ManipulationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_5ManipulationNull() {
                this[this.tablePARAMETERS._5ManipulationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_5MCodeNull() {
                return this.IsNull(this.tablePARAMETERS._5MCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_5MCodeNull() {
                this[this.tablePARAMETERS._5MCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_6DateNull() {
                return this.IsNull(this.tablePARAMETERS._6DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_6DateNull() {
                this[this.tablePARAMETERS._6DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_6DiagnoseNull() {
                return this.IsNull(this.tablePARAMETERS._6DiagnoseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_6DiagnoseNull() {
                this[this.tablePARAMETERS._6DiagnoseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_6ToothNull() {
                return this.IsNull(this.tablePARAMETERS._6ToothColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_6ToothNull() {
                this[this.tablePARAMETERS._6ToothColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_6ManipulationNull() {
                return this.IsNull(this.tablePARAMETERS._6ManipulationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_6ManipulationNull() {
                this[this.tablePARAMETERS._6ManipulationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_6MCodeNull() {
                return this.IsNull(this.tablePARAMETERS._6MCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_6MCodeNull() {
                this[this.tablePARAMETERS._6MCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsL3NumbNull() {
                return this.IsNull(this.tablePARAMETERS.L3NumbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetL3NumbNull() {
                this[this.tablePARAMETERS.L3NumbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsL3DateNull() {
                return this.IsNull(this.tablePARAMETERS.L3DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetL3DateNull() {
                this[this.tablePARAMETERS.L3DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsL3CodeNull() {
                return this.IsNull(this.tablePARAMETERS.L3CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetL3CodeNull() {
                this[this.tablePARAMETERS.L3CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsL3VSDCodeNull() {
                return this.IsNull(this.tablePARAMETERS.L3VSDCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetL3VSDCodeNull() {
                this[this.tablePARAMETERS.L3VSDCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd1NumbNull() {
                return this.IsNull(this.tablePARAMETERS.Mdd1NumbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd1NumbNull() {
                this[this.tablePARAMETERS.Mdd1NumbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd1DateNull() {
                return this.IsNull(this.tablePARAMETERS.Mdd1DateColumn);
            }
        }
    }
}
