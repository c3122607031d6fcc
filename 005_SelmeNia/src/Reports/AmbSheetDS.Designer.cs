namespace SelmeNia.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class AmbSheetDS : global::System.Data.DataSet {

        public partial class PARAMETERSDataTable : global::System.Data.TypedTableBase<PARAMETERSRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _2DateColumn {
                get {
                    return this.column2Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _2DiagnoseColumn {
                get {
                    return this.column2Diagnose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _2ToothColumn {
                get {
                    return this.column2Tooth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _2ManipulationColumn {
                get {
                    return this.column2Manipulation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _2MCodeColumn {
                get {
                    return this.column2MCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _3DateColumn {
                get {
                    return this.column3Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _3DiagnoseColumn {
                get {
                    return this.column3Diagnose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _3ToothColumn {
                get {
                    return this.column3Tooth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _3ManipulationColumn {
                get {
                    return this.column3Manipulation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _3MCodeColumn {
                get {
                    return this.column3MCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _4DateColumn {
                get {
                    return this.column4Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _4DiagnoseColumn {
                get {
                    return this.column4Diagnose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _4ToothColumn {
                get {
                    return this.column4Tooth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _4ManipulationColumn {
                get {
                    return this.column4Manipulation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _4MCodeColumn {
                get {
                    return this.column4MCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _5DateColumn {
                get {
                    return this.column5Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _5DiagnoseColumn {
                get {
                    return this.column5Diagnose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _5ToothColumn {
                get {
                    return this.column5Tooth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _5ManipulationColumn {
                get {
                    return this.column5Manipulation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _5MCodeColumn {
                get {
                    return this.column5MCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _6DateColumn {
                get {
                    return this.column6Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _6DiagnoseColumn {
                get {
                    return this.column6Diagnose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _6ToothColumn {
                get {
                    return this.column6Tooth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _6ManipulationColumn {
                get {
                    return this.column6Manipulation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _6MCodeColumn {
                get {
                    return this.column6MCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L3NumbColumn {
                get {
                    return this.columnL3Numb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L3DateColumn {
                get {
                    return this.columnL3Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L3CodeColumn {
                get {
                    return this.columnL3Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn L3VSDCodeColumn {
                get {
                    return this.columnL3VSDCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd1NumbColumn {
                get {
                    return this.columnMdd1Numb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd1DateColumn {
                get {
                    return this.columnMdd1Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd1Code11Column {
                get {
                    return this.columnMdd1Code11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd1Code12Column {
                get {
                    return this.columnMdd1Code12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd1Code21Column {
                get {
                    return this.columnMdd1Code21;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd1Code22Column {
                get {
                    return this.columnMdd1Code22;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd2NumbColumn {
                get {
                    return this.columnMdd2Numb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd2DateColumn {
                get {
                    return this.columnMdd2Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd2Code11Column {
                get {
                    return this.columnMdd2Code11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd2Code12Column {
                get {
                    return this.columnMdd2Code12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd2Code21Column {
                get {
                    return this.columnMdd2Code21;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Mdd2Code22Column {
                get {
                    return this.columnMdd2Code22;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dental1Code1Column {
                get {
                    return this.columnDental1Code1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dental1DateColumn {
                get {
                    return this.columnDental1Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dental2Code1Column {
                get {
                    return this.columnDental2Code1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dental2Code2Column {
                get {
                    return this.columnDental2Code2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dental2DateColumn {
                get {
                    return this.columnDental2Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN1Column {
                get {
                    return this.columnEGN1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN2Column {
                get {
                    return this.columnEGN2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN3Column {
                get {
                    return this.columnEGN3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN4Column {
                get {
                    return this.columnEGN4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN5Column {
                get {
                    return this.columnEGN5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN6Column {
                get {
                    return this.columnEGN6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN7Column {
                get {
                    return this.columnEGN7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN8Column {
                get {
                    return this.columnEGN8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN9Column {
                get {
                    return this.columnEGN9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGN10Column {
                get {
                    return this.columnEGN10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN1Column {
                get {
                    return this.columnHealthCardN1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN2Column {
                get {
                    return this.columnHealthCardN2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN3Column {
                get {
                    return this.columnHealthCardN3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN4Column {
                get {
                    return this.columnHealthCardN4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN5Column {
                get {
                    return this.columnHealthCardN5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN6Column {
                get {
                    return this.columnHealthCardN6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN7Column {
                get {
                    return this.columnHealthCardN7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardN8Column {
                get {
                    return this.columnHealthCardN8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg1Column {
                get {
                    return this.columnReg1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg2Column {
                get {
                    return this.columnReg2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg3Column {
                get {
                    return this.columnReg3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg4Column {
                get {
                    return this.columnReg4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg5Column {
                get {
                    return this.columnReg5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg6Column {
                get {
                    return this.columnReg6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg7Column {
                get {
                    return this.columnReg7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg8Column {
                get {
                    return this.columnReg8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg9Column {
                get {
                    return this.columnReg9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reg10Column {
                get {
                    return this.columnReg10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk1Column {
                get {
                    return this.columnLpk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk2Column {
                get {
                    return this.columnLpk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk3Column {
                get {
                    return this.columnLpk3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk4Column {
                get {
                    return this.columnLpk4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk5Column {
                get {
                    return this.columnLpk5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk6Column {
                get {
                    return this.columnLpk6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk7Column {
                get {
                    return this.columnLpk7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk8Column {
                get {
                    return this.columnLpk8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Lpk9Column {
                get {
                    return this.columnLpk9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RZOKN1Column {
                get {
                    return this.columnRZOKN1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RZOKN2Column {
                get {
                    return this.columnRZOKN2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthRegion1Column {
                get {
                    return this.columnHealthRegion1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthRegion2Column {
                get {
                    return this.columnHealthRegion2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALN1Column {
                get {
                    return this.columnALN1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALN2Column {
                get {
                    return this.columnALN2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALN3Column {
                get {
                    return this.columnALN3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALN4Column {
                get {
                    return this.columnALN4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALN5Column {
                get {
                    return this.columnALN5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALN6Column {
                get {
                    return this.columnALN6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSRow this[int index] {
                get {
                    return ((PARAMETERSRow)(this.Rows[index]));
                }
            }
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ou += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ou -= value;
                }
            }
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ov += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ov -= value;
                }
            }
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ow += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ow -= value;
                }
            }
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ox += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ox -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPARAMETERSRow(PARAMETERSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSRow AddPARAMETERSRow(string EGN, string RZOKN, string HealthArea, string IdNumber, string DateOfBirth, string CountryCode, string City, string Street, string Number, string Quarter, string Block, string Entrance, string Floor, string Apartment, string HealthRegCode, string PIDPSIDPCode, string LPK, string DoctorName, string PatientName, string AmbListtNumber, string HealthCardNumber, string Allergy, string PastDiseases, string CurrentDisiases, string _11, string _12, string _13, string _14, string _15, string _16, string _17, string _18, string _21, string _22, string _23, string _24, string _25, string _26, string _27, string _28, string _31, string _32, string _33, string _34, string _35, string _36, string _37, string _38, string _41, string _42, string _43, string _44, string _45, string _46, string _47, string _48, string _51, string _52, string _53, string _54, string _55, string _61, string _62, string _63, string _64, string _65, string _71, string _72, string _73, string _74, string _75, string _81, string _82, string _83, string _84, string _85, string _1Date, string _1Diagnose, string _1Tooth, string _1Manipulation, string _1MCode, string _2Date, string _2Diagnose, string _2Tooth, string _2Manipulation, string _2MCode, string _3Date, string _3Diagnose, string _3Tooth, string _3Manipulation, string _3MCode, string _4Date, string _4Diagnose, string _4Tooth, string _4Manipulation, string _4MCode, string _5Date, string _5Diagnose, string _5Tooth, string _5Manipulation, string _5MCode, string _6Date, string _6Diagnose, string _6Tooth, string _6Manipulation, string _6MCode, string L3Numb, string L3Date, string L3Code, string L3VSDCode, string Mdd1Numb, string Mdd1Date, string Mdd1Code11, string Mdd1Code12, string Mdd1Code21, string Mdd1Code22, string Mdd2Numb, string Mdd2Date, string Mdd2Code11, string Mdd2Code12, string Mdd2Code21, string Mdd2Code22, string Dental1Code1, string Dental1Date, string Dental2Code1, string Dental2Code2, string Dental2Date, string EGN1, string EGN2, string EGN3, string EGN4, string EGN5, string EGN6, string EGN7, string EGN8, string EGN9, string EGN10, string HealthCardN1, string HealthCardN2, string HealthCardN3, string HealthCardN4, string HealthCardN5, string HealthCardN6, string HealthCardN7, string HealthCardN8, string Reg1, string Reg2, string Reg3, string Reg4, string Reg5, string Reg6, string Reg7, string Reg8, string Reg9, string Reg10, string Lpk1, string Lpk2, string Lpk3, string Lpk4, string Lpk5, string Lpk6, string Lpk7, string Lpk8, string Lpk9, string RZOKN1, string RZOKN2, string HealthRegion1, string HealthRegion2, string ALN1, string ALN2, string ALN3, string ALN4, string ALN5, string ALN6) {
                PARAMETERSRow rowPARAMETERSRow = ((PARAMETERSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        EGN,
                        RZOKN,
                        HealthArea,
                        IdNumber,
                        DateOfBirth,
                        CountryCode,
                        City,
                        Street,
                        Number,
                        Quarter,
                        Block,
                        Entrance,
                        Floor,
                        Apartment,
                        HealthRegCode,
                        PIDPSIDPCode,
                        LPK,
                        DoctorName,
                        PatientName,
                        AmbListtNumber,
                        HealthCardNumber,
                        Allergy,
                        PastDiseases,
                        CurrentDisiases,
                        _11,
                        _12,
                        _13,
                        _14,
                        _15,
                        _16,
                        _17,
                        _18,
                        _21,
                        _22,
                        _23,
                        _24,
                        _25,
                        _26,
                        _27,
                        _28,
                        _31,
                        _32,
                        _33,
                        _34,
                        _35,
                        _36,
                        _37,
                        _38,
                        _41,
                        _42,
                        _43,
                        _44,
                        _45,
                        _46,
                        _47,
                        _48,
                        _51,
                        _52,
                        _53,
                        _54,
                        _55,
                        _61,
                        _62,
                        _63,
                        _64,
                        _65,
                        _71,
                        _72,
                        _73,
                        _74,
                        _75,
                        _81,
                        _82,
                        _83,
                        _84,
                        _85,
                        _1Date,
                        _1Diagnose,
                        _1Tooth,
                        _1Manipulation,
                        _1MCode,
                        _2Date,
                        _2Diagnose,
                        _2Tooth,
                        _2Manipulation,
                        _2MCode,
                        _3Date,
                        _3Diagnose,
                        _3Tooth,
                        _3Manipulation,
                        _3MCode,
                        _4Date,
                        _4Diagnose,
                        _4Tooth,
                        _4Manipulation,
                        _4MCode,
                        _5Date,
                        _5Diagnose,
                        _5Tooth,
                        _5Manipulation,
                        _5MCode,
                        _6Date,
                        _6Diagnose,
                        _6Tooth,
                        _6Manipulation,
                        _6MCode,
                        L3Numb,
                        L3Date,
                        L3Code,
                        L3VSDCode,
                        Mdd1Numb,
                        Mdd1Date,
                        Mdd1Code11,
                        Mdd1Code12,
                        Mdd1Code21,
                        Mdd1Code22,
                        Mdd2Numb,
                        Mdd2Date,
                        Mdd2Code11,
                        Mdd2Code12,
                        Mdd2Code21,
                        Mdd2Code22,
                        Dental1Code1,
                        Dental1Date,
                        Dental2Code1,
                        Dental2Code2,
                        Dental2Date,
                        EGN1,
                        EGN2,
                        EGN3,
                        EGN4,
                        EGN5,
                        EGN6,
                        EGN7,
                        EGN8,
                        EGN9,
                        EGN10,
                        HealthCardN1,
                        HealthCardN2,
                        HealthCardN3,
                        HealthCardN4,
                        HealthCardN5,
                        HealthCardN6,
                        HealthCardN7,
                        HealthCardN8,
                        Reg1,
                        Reg2,
                        Reg3,
                        Reg4,
                        Reg5,
                        Reg6,
                        Reg7,
                        Reg8,
                        Reg9,
                        Reg10,
                        Lpk1,
                        Lpk2,
                        Lpk3,
                        Lpk4,
                        Lpk5,
                        Lpk6,
                        Lpk7,
                        Lpk8,
                        Lpk9,
                        RZOKN1,
                        RZOKN2,
                        HealthRegion1,
                        HealthRegion2,
                        ALN1,
                        ALN2,
                        ALN3,
                        ALN4,
                        ALN5,
                        ALN6};
                rowPARAMETERSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPARAMETERSRow);
                return rowPARAMETERSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PARAMETERSDataTable cln = ((PARAMETERSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PARAMETERSDataTable();
            }
        }
    }
}
