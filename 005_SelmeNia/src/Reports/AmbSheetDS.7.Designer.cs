namespace SelmeNia.Reports {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlRootAttribute("AmbSheetDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AmbSheetDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PARAMETERSRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd1DateNull() {
                this[this.tablePARAMETERS.Mdd1DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd1Code11Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd1Code11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd1Code11Null() {
                this[this.tablePARAMETERS.Mdd1Code11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd1Code12Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd1Code12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd1Code12Null() {
                this[this.tablePARAMETERS.Mdd1Code12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd1Code21Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd1Code21Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd1Code21Null() {
                this[this.tablePARAMETERS.Mdd1Code21Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd1Code22Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd1Code22Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd1Code22Null() {
                this[this.tablePARAMETERS.Mdd1Code22Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd2NumbNull() {
                return this.IsNull(this.tablePARAMETERS.Mdd2NumbColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd2NumbNull() {
                this[this.tablePARAMETERS.Mdd2NumbColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd2DateNull() {
                return this.IsNull(this.tablePARAMETERS.Mdd2DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd2DateNull() {
                this[this.tablePARAMETERS.Mdd2DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd2Code11Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd2Code11Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd2Code11Null() {
                this[this.tablePARAMETERS.Mdd2Code11Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd2Code12Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd2Code12Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd2Code12Null() {
                this[this.tablePARAMETERS.Mdd2Code12Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd2Code21Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd2Code21Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd2Code21Null() {
                this[this.tablePARAMETERS.Mdd2Code21Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMdd2Code22Null() {
                return this.IsNull(this.tablePARAMETERS.Mdd2Code22Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMdd2Code22Null() {
                this[this.tablePARAMETERS.Mdd2Code22Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDental1Code1Null() {
                return this.IsNull(this.tablePARAMETERS.Dental1Code1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDental1Code1Null() {
                this[this.tablePARAMETERS.Dental1Code1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDental1DateNull() {
                return this.IsNull(this.tablePARAMETERS.Dental1DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDental1DateNull() {
                this[this.tablePARAMETERS.Dental1DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDental2Code1Null() {
                return this.IsNull(this.tablePARAMETERS.Dental2Code1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDental2Code1Null() {
                this[this.tablePARAMETERS.Dental2Code1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDental2Code2Null() {
                return this.IsNull(this.tablePARAMETERS.Dental2Code2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDental2Code2Null() {
                this[this.tablePARAMETERS.Dental2Code2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDental2DateNull() {
                return this.IsNull(this.tablePARAMETERS.Dental2DateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDental2DateNull() {
                this[this.tablePARAMETERS.Dental2DateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN1Null() {
                return this.IsNull(this.tablePARAMETERS.EGN1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN1Null() {
                this[this.tablePARAMETERS.EGN1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN2Null() {
                return this.IsNull(this.tablePARAMETERS.EGN2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN2Null() {
                this[this.tablePARAMETERS.EGN2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN3Null() {
                return this.IsNull(this.tablePARAMETERS.EGN3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN3Null() {
                this[this.tablePARAMETERS.EGN3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN4Null() {
                return this.IsNull(this.tablePARAMETERS.EGN4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN4Null() {
                this[this.tablePARAMETERS.EGN4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN5Null() {
                return this.IsNull(this.tablePARAMETERS.EGN5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN5Null() {
                this[this.tablePARAMETERS.EGN5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN6Null() {
                return this.IsNull(this.tablePARAMETERS.EGN6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN6Null() {
                this[this.tablePARAMETERS.EGN6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN7Null() {
                return this.IsNull(this.tablePARAMETERS.EGN7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN7Null() {
                this[this.tablePARAMETERS.EGN7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN8Null() {
                return this.IsNull(this.tablePARAMETERS.EGN8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN8Null() {
                this[this.tablePARAMETERS.EGN8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN9Null() {
                return this.IsNull(this.tablePARAMETERS.EGN9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN9Null() {
                this[this.tablePARAMETERS.EGN9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGN10Null() {
                return this.IsNull(this.tablePARAMETERS.EGN10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGN10Null() {
                this[this.tablePARAMETERS.EGN10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN1Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN1Null() {
                this[this.tablePARAMETERS.HealthCardN1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN2Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN2Null() {
                this[this.tablePARAMETERS.HealthCardN2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN3Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN3Null() {
                this[this.tablePARAMETERS.HealthCardN3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN4Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN4Null() {
                this[this.tablePARAMETERS.HealthCardN4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN5Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN5Null() {
                this[this.tablePARAMETERS.HealthCardN5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN6Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN6Null() {
                this[this.tablePARAMETERS.HealthCardN6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN7Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN7Null() {
                this[this.tablePARAMETERS.HealthCardN7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthCardN8Null() {
                return this.IsNull(this.tablePARAMETERS.HealthCardN8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthCardN8Null() {
                this[this.tablePARAMETERS.HealthCardN8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg1Null() {
                return this.IsNull(this.tablePARAMETERS.Reg1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg1Null() {
                this[this.tablePARAMETERS.Reg1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg2Null() {
                return this.IsNull(this.tablePARAMETERS.Reg2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg2Null() {
                this[this.tablePARAMETERS.Reg2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg3Null() {
                return this.IsNull(this.tablePARAMETERS.Reg3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg3Null() {
                this[this.tablePARAMETERS.Reg3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg4Null() {
                return this.IsNull(this.tablePARAMETERS.Reg4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg4Null() {
                this[this.tablePARAMETERS.Reg4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg5Null() {
                return this.IsNull(this.tablePARAMETERS.Reg5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg5Null() {
                this[this.tablePARAMETERS.Reg5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg6Null() {
                return this.IsNull(this.tablePARAMETERS.Reg6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg6Null() {
                this[this.tablePARAMETERS.Reg6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg7Null() {
                return this.IsNull(this.tablePARAMETERS.Reg7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg7Null() {
                this[this.tablePARAMETERS.Reg7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg8Null() {
                return this.IsNull(this.tablePARAMETERS.Reg8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg8Null() {
                this[this.tablePARAMETERS.Reg8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg9Null() {
                return this.IsNull(this.tablePARAMETERS.Reg9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg9Null() {
                this[this.tablePARAMETERS.Reg9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReg10Null() {
                return this.IsNull(this.tablePARAMETERS.Reg10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReg10Null() {
                this[this.tablePARAMETERS.Reg10Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk1Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk1Null() {
                this[this.tablePARAMETERS.Lpk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk2Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk2Null() {
                this[this.tablePARAMETERS.Lpk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk3Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk3Null() {
                this[this.tablePARAMETERS.Lpk3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk4Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk4Null() {
                this[this.tablePARAMETERS.Lpk4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk5Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk5Null() {
                this[this.tablePARAMETERS.Lpk5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk6Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk6Null() {
                this[this.tablePARAMETERS.Lpk6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk7Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk7Null() {
                this[this.tablePARAMETERS.Lpk7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk8Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk8Null() {
                this[this.tablePARAMETERS.Lpk8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLpk9Null() {
                return this.IsNull(this.tablePARAMETERS.Lpk9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLpk9Null() {
                this[this.tablePARAMETERS.Lpk9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRZOKN1Null() {
                return this.IsNull(this.tablePARAMETERS.RZOKN1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRZOKN1Null() {
                this[this.tablePARAMETERS.RZOKN1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRZOKN2Null() {
                return this.IsNull(this.tablePARAMETERS.RZOKN2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRZOKN2Null() {
                this[this.tablePARAMETERS.RZOKN2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthRegion1Null() {
                return this.IsNull(this.tablePARAMETERS.HealthRegion1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthRegion1Null() {
                this[this.tablePARAMETERS.HealthRegion1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthRegion2Null() {
                return this.IsNull(this.tablePARAMETERS.HealthRegion2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthRegion2Null() {
                this[this.tablePARAMETERS.HealthRegion2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALN1Null() {
                return this.IsNull(this.tablePARAMETERS.ALN1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALN1Null() {
                this[this.tablePARAMETERS.ALN1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALN2Null() {
                return this.IsNull(this.tablePARAMETERS.ALN2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALN2Null() {
                this[this.tablePARAMETERS.ALN2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALN3Null() {
                return this.IsNull(this.tablePARAMETERS.ALN3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALN3Null() {
                this[this.tablePARAMETERS.ALN3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALN4Null() {
                return this.IsNull(this.tablePARAMETERS.ALN4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALN4Null() {
                this[this.tablePARAMETERS.ALN4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALN5Null() {
                return this.IsNull(this.tablePARAMETERS.ALN5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALN5Null() {
                this[this.tablePARAMETERS.ALN5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALN6Null() {
                return this.IsNull(this.tablePARAMETERS.ALN6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALN6Null() {
                this[this.tablePARAMETERS.ALN6Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PARAMETERSRowChangeEvent : global::System.EventArgs {
            
            private PARAMETERSRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSRowChangeEvent(PARAMETERSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void PARAMETERSRowChangeEventHandler(object sender, PARAMETERSRowChangeEvent e);
    }
}

#pragma warning restore 1591
