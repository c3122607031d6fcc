#pragma warning disable 1591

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
            
            private PARAMETERSRowChangeEventHandler ou, ov, ow, ox;
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnEGN = base.Columns["EGN"];
                this.columnRZOKN = base.Columns["RZOKN"];
                this.columnHealthArea = base.Columns["HealthArea"];
                this.columnIdNumber = base.Columns["IdNumber"];
                this.columnDateOfBirth = base.Columns["DateOfBirth"];
                this.columnCountryCode = base.Columns["CountryCode"];
                this.columnCity = base.Columns["City"];
                this.columnStreet = base.Columns["Street"];
                this.columnNumber = base.Columns["Number"];
                this.columnQuarter = base.Columns["Quarter"];
                this.columnBlock = base.Columns["Block"];
                this.columnEntrance = base.Columns["Entrance"];
                this.columnFloor = base.Columns["Floor"];
                this.columnApartment = base.Columns["Apartment"];
                this.columnHealthRegCode = base.Columns["HealthRegCode"];
                this.columnPIDPSIDPCode = base.Columns["PIDPSIDPCode"];
                this.columnLPK = base.Columns["LPK"];
                this.columnDoctorName = base.Columns["DoctorName"];
                this.columnPatientName = base.Columns["PatientName"];
                this.columnAmbListtNumber = base.Columns["AmbListtNumber"];
                this.columnHealthCardNumber = base.Columns["HealthCardNumber"];
                this.columnAllergy = base.Columns["Allergy"];
                this.columnPastDiseases = base.Columns["PastDiseases"];
                this.columnCurrentDisiases = base.Columns["CurrentDisiases"];
                this.column11 = base.Columns["11"];
                this.column12 = base.Columns["12"];
                this.column13 = base.Columns["13"];
                this.column14 = base.Columns["14"];
                this.column15 = base.Columns["15"];
                this.column16 = base.Columns["16"];
                this.column17 = base.Columns["17"];
                this.column18 = base.Columns["18"];
                this.column21 = base.Columns["21"];
                this.column22 = base.Columns["22"];
                this.column23 = base.Columns["23"];
                this.column24 = base.Columns["24"];
                this.column25 = base.Columns["25"];
                this.column26 = base.Columns["26"];
                this.column27 = base.Columns["27"];
                this.column28 = base.Columns["28"];
                this.column31 = base.Columns["31"];
                this.column32 = base.Columns["32"];
                this.column33 = base.Columns["33"];
                this.column34 = base.Columns["34"];
                this.column35 = base.Columns["35"];
                this.column36 = base.Columns["36"];
                this.column37 = base.Columns["37"];
                this.column38 = base.Columns["38"];
                this.column41 = base.Columns["41"];
                this.column42 = base.Columns["42"];
                this.column43 = base.Columns["43"];
                this.column44 = base.Columns["44"];
                this.column45 = base.Columns["45"];
                this.column46 = base.Columns["46"];
                this.column47 = base.Columns["47"];
                this.column48 = base.Columns["48"];
                this.column51 = base.Columns["51"];
                this.column52 = base.Columns["52"];
                this.column53 = base.Columns["53"];
                this.column54 = base.Columns["54"];
                this.column55 = base.Columns["55"];
                this.column61 = base.Columns["61"];
                this.column62 = base.Columns["62"];
                this.column63 = base.Columns["63"];
                this.column64 = base.Columns["64"];
                this.column65 = base.Columns["65"];
                this.column71 = base.Columns["71"];
                this.column72 = base.Columns["72"];
                this.column73 = base.Columns["73"];
                this.column74 = base.Columns["74"];
                this.column75 = base.Columns["75"];
                this.column81 = base.Columns["81"];
                this.column82 = base.Columns["82"];
                this.column83 = base.Columns["83"];
                this.column84 = base.Columns["84"];
                this.column85 = base.Columns["85"];
                this.column1Date = base.Columns["1Date"];
                this.column1Diagnose = base.Columns["1Diagnose"];
                this.column1Tooth = base.Columns["1Tooth"];
                this.column1Manipulation = base.Columns["1Manipulation"];
                this.column1MCode = base.Columns["1MCode"];
                this.column2Date = base.Columns["2Date"];
                this.column2Diagnose = base.Columns["2Diagnose"];
                this.column2Tooth = base.Columns["2Tooth"];
                this.column2Manipulation = base.Columns["2Manipulation"];
                this.column2MCode = base.Columns["2MCode"];
                this.column3Date = base.Columns["3Date"];
                this.column3Diagnose = base.Columns["3Diagnose"];
                this.column3Tooth = base.Columns["3Tooth"];
                this.column3Manipulation = base.Columns["3Manipulation"];
                this.column3MCode = base.Columns["3MCode"];
                this.column4Date = base.Columns["4Date"];
                this.column4Diagnose = base.Columns["4Diagnose"];
                this.column4Tooth = base.Columns["4Tooth"];
                this.column4Manipulation = base.Columns["4Manipulation"];
                this.column4MCode = base.Columns["4MCode"];
                this.column5Date = base.Columns["5Date"];
                this.column5Diagnose = base.Columns["5Diagnose"];
                this.column5Tooth = base.Columns["5Tooth"];
                this.column5Manipulation = base.Columns["5Manipulation"];
                this.column5MCode = base.Columns["5MCode"];
                this.column6Date = base.Columns["6Date"];
                this.column6Diagnose = base.Columns["6Diagnose"];
                this.column6Tooth = base.Columns["6Tooth"];
                this.column6Manipulation = base.Columns["6Manipulation"];
                this.column6MCode = base.Columns["6MCode"];
                this.columnL3Numb = base.Columns["L3Numb"];
                this.columnL3Date = base.Columns["L3Date"];
                this.columnL3Code = base.Columns["L3Code"];
                this.columnL3VSDCode = base.Columns["L3VSDCode"];
                this.columnMdd1Numb = base.Columns["Mdd1Numb"];
                this.columnMdd1Date = base.Columns["Mdd1Date"];
                this.columnMdd1Code11 = base.Columns["Mdd1Code11"];
                this.columnMdd1Code12 = base.Columns["Mdd1Code12"];
                this.columnMdd1Code21 = base.Columns["Mdd1Code21"];
                this.columnMdd1Code22 = base.Columns["Mdd1Code22"];
                this.columnMdd2Numb = base.Columns["Mdd2Numb"];
                this.columnMdd2Date = base.Columns["Mdd2Date"];
                this.columnMdd2Code11 = base.Columns["Mdd2Code11"];
                this.columnMdd2Code12 = base.Columns["Mdd2Code12"];
                this.columnMdd2Code21 = base.Columns["Mdd2Code21"];
                this.columnMdd2Code22 = base.Columns["Mdd2Code22"];
                this.columnDental1Code1 = base.Columns["Dental1Code1"];
                this.columnDental1Date = base.Columns["Dental1Date"];
                this.columnDental2Code1 = base.Columns["Dental2Code1"];
                this.columnDental2Code2 = base.Columns["Dental2Code2"];
                this.columnDental2Date = base.Columns["Dental2Date"];
                this.columnEGN1 = base.Columns["EGN1"];
                this.columnEGN2 = base.Columns["EGN2"];
                this.columnEGN3 = base.Columns["EGN3"];
                this.columnEGN4 = base.Columns["EGN4"];
                this.columnEGN5 = base.Columns["EGN5"];
                this.columnEGN6 = base.Columns["EGN6"];
                this.columnEGN7 = base.Columns["EGN7"];
                this.columnEGN8 = base.Columns["EGN8"];
                this.columnEGN9 = base.Columns["EGN9"];
                this.columnEGN10 = base.Columns["EGN10"];
                this.columnHealthCardN1 = base.Columns["HealthCardN1"];
                this.columnHealthCardN2 = base.Columns["HealthCardN2"];
                this.columnHealthCardN3 = base.Columns["HealthCardN3"];
                this.columnHealthCardN4 = base.Columns["HealthCardN4"];
                this.columnHealthCardN5 = base.Columns["HealthCardN5"];
                this.columnHealthCardN6 = base.Columns["HealthCardN6"];
                this.columnHealthCardN7 = base.Columns["HealthCardN7"];
                this.columnHealthCardN8 = base.Columns["HealthCardN8"];
                this.columnReg1 = base.Columns["Reg1"];
                this.columnReg2 = base.Columns["Reg2"];
                this.columnReg3 = base.Columns["Reg3"];
                this.columnReg4 = base.Columns["Reg4"];
                this.columnReg5 = base.Columns["Reg5"];
                this.columnReg6 = base.Columns["Reg6"];
                this.columnReg7 = base.Columns["Reg7"];
                this.columnReg8 = base.Columns["Reg8"];
                this.columnReg9 = base.Columns["Reg9"];
                this.columnReg10 = base.Columns["Reg10"];
                this.columnLpk1 = base.Columns["Lpk1"];
                this.columnLpk2 = base.Columns["Lpk2"];
                this.columnLpk3 = base.Columns["Lpk3"];
                this.columnLpk4 = base.Columns["Lpk4"];
                this.columnLpk5 = base.Columns["Lpk5"];
                this.columnLpk6 = base.Columns["Lpk6"];
                this.columnLpk7 = base.Columns["Lpk7"];
                this.columnLpk8 = base.Columns["Lpk8"];
                this.columnLpk9 = base.Columns["Lpk9"];
                this.columnRZOKN1 = base.Columns["RZOKN1"];
                this.columnRZOKN2 = base.Columns["RZOKN2"];
                this.columnHealthRegion1 = base.Columns["HealthRegion1"];
                this.columnHealthRegion2 = base.Columns["HealthRegion2"];
                this.columnALN1 = base.Columns["ALN1"];
                this.columnALN2 = base.Columns["ALN2"];
                this.columnALN3 = base.Columns["ALN3"];
                this.columnALN4 = base.Columns["ALN4"];
                this.columnALN5 = base.Columns["ALN5"];
                this.columnALN6 = base.Columns["ALN6"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                this.columnEGN = new global::System.Data.DataColumn("EGN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN);
                this.columnRZOKN = new global::System.Data.DataColumn("RZOKN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRZOKN);
                this.columnHealthArea = new global::System.Data.DataColumn("HealthArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthArea);
                this.columnIdNumber = new global::System.Data.DataColumn("IdNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdNumber);
                this.columnDateOfBirth = new global::System.Data.DataColumn("DateOfBirth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateOfBirth);
                this.columnCountryCode = new global::System.Data.DataColumn("CountryCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryCode);
                this.columnCity = new global::System.Data.DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnStreet = new global::System.Data.DataColumn("Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStreet);
                this.columnNumber = new global::System.Data.DataColumn("Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnQuarter = new global::System.Data.DataColumn("Quarter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuarter);
                this.columnBlock = new global::System.Data.DataColumn("Block", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlock);
                this.columnEntrance = new global::System.Data.DataColumn("Entrance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntrance);
                this.columnFloor = new global::System.Data.DataColumn("Floor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloor);
                this.columnApartment = new global::System.Data.DataColumn("Apartment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApartment);
                this.columnHealthRegCode = new global::System.Data.DataColumn("HealthRegCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthRegCode);
                this.columnPIDPSIDPCode = new global::System.Data.DataColumn("PIDPSIDPCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIDPSIDPCode);
                this.columnLPK = new global::System.Data.DataColumn("LPK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLPK);
                this.columnDoctorName = new global::System.Data.DataColumn("DoctorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoctorName);
                this.columnPatientName = new global::System.Data.DataColumn("PatientName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientName);
                this.columnAmbListtNumber = new global::System.Data.DataColumn("AmbListtNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmbListtNumber);
                this.columnHealthCardNumber = new global::System.Data.DataColumn("HealthCardNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardNumber);
                this.columnAllergy = new global::System.Data.DataColumn("Allergy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllergy);
                this.columnPastDiseases = new global::System.Data.DataColumn("PastDiseases", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPastDiseases);
                this.columnCurrentDisiases = new global::System.Data.DataColumn("CurrentDisiases", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentDisiases);
                this.column11 = new global::System.Data.DataColumn("11", typeof(string), null, global::System.Data.MappingType.Element);
                this.column11.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column11");
                this.column11.ExtendedProperties.Add("Generator_UserColumnName", "11");
                base.Columns.Add(this.column11);
                this.column12 = new global::System.Data.DataColumn("12", typeof(string), null, global::System.Data.MappingType.Element);
                this.column12.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column12");
                this.column12.ExtendedProperties.Add("Generator_UserColumnName", "12");
                base.Columns.Add(this.column12);
                this.column13 = new global::System.Data.DataColumn("13", typeof(string), null, global::System.Data.MappingType.Element);
                this.column13.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column13");
                this.column13.ExtendedProperties.Add("Generator_UserColumnName", "13");
                base.Columns.Add(this.column13);
                this.column14 = new global::System.Data.DataColumn("14", typeof(string), null, global::System.Data.MappingType.Element);
                this.column14.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column14");
                this.column14.ExtendedProperties.Add("Generator_UserColumnName", "14");
                base.Columns.Add(this.column14);
                this.column15 = new global::System.Data.DataColumn("15", typeof(string), null, global::System.Data.MappingType.Element);
                this.column15.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column15");
                this.column15.ExtendedProperties.Add("Generator_UserColumnName", "15");
                base.Columns.Add(this.column15);
                this.column16 = new global::System.Data.DataColumn("16", typeof(string), null, global::System.Data.MappingType.Element);
                this.column16.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column16");
                this.column16.ExtendedProperties.Add("Generator_UserColumnName", "16");
                base.Columns.Add(this.column16);
                this.column17 = new global::System.Data.DataColumn("17", typeof(string), null, global::System.Data.MappingType.Element);
                this.column17.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column17");
                this.column17.ExtendedProperties.Add("Generator_UserColumnName", "17");
                base.Columns.Add(this.column17);
                this.column18 = new global::System.Data.DataColumn("18", typeof(string), null, global::System.Data.MappingType.Element);
                this.column18.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column18");
                this.column18.ExtendedProperties.Add("Generator_UserColumnName", "18");
                base.Columns.Add(this.column18);
                this.column21 = new global::System.Data.DataColumn("21", typeof(string), null, global::System.Data.MappingType.Element);
                this.column21.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column21");
                this.column21.ExtendedProperties.Add("Generator_UserColumnName", "21");
                base.Columns.Add(this.column21);
                this.column22 = new global::System.Data.DataColumn("22", typeof(string), null, global::System.Data.MappingType.Element);
                this.column22.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column22");
                this.column22.ExtendedProperties.Add("Generator_UserColumnName", "22");
                base.Columns.Add(this.column22);
                this.column23 = new global::System.Data.DataColumn("23", typeof(string), null, global::System.Data.MappingType.Element);
                this.column23.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column23");
                this.column23.ExtendedProperties.Add("Generator_UserColumnName", "23");
                base.Columns.Add(this.column23);
                this.column24 = new global::System.Data.DataColumn("24", typeof(string), null, global::System.Data.MappingType.Element);
                this.column24.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column24");
                this.column24.ExtendedProperties.Add("Generator_UserColumnName", "24");
                base.Columns.Add(this.column24);
                this.column25 = new global::System.Data.DataColumn("25", typeof(string), null, global::System.Data.MappingType.Element);
                this.column25.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column25");
                this.column25.ExtendedProperties.Add("Generator_UserColumnName", "25");
                base.Columns.Add(this.column25);
                this.column26 = new global::System.Data.DataColumn("26", typeof(string), null, global::System.Data.MappingType.Element);
                this.column26.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column26");
                this.column26.ExtendedProperties.Add("Generator_UserColumnName", "26");
                base.Columns.Add(this.column26);
                this.column27 = new global::System.Data.DataColumn("27", typeof(string), null, global::System.Data.MappingType.Element);
                this.column27.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column27");
                this.column27.ExtendedProperties.Add("Generator_UserColumnName", "27");
                base.Columns.Add(this.column27);
                this.column28 = new global::System.Data.DataColumn("28", typeof(string), null, global::System.Data.MappingType.Element);
                this.column28.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column28");
                this.column28.ExtendedProperties.Add("Generator_UserColumnName", "28");
                base.Columns.Add(this.column28);
                this.column31 = new global::System.Data.DataColumn("31", typeof(string), null, global::System.Data.MappingType.Element);
                this.column31.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column31");
                this.column31.ExtendedProperties.Add("Generator_UserColumnName", "31");
                base.Columns.Add(this.column31);
                this.column32 = new global::System.Data.DataColumn("32", typeof(string), null, global::System.Data.MappingType.Element);
                this.column32.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column32");
                this.column32.ExtendedProperties.Add("Generator_UserColumnName", "32");
                base.Columns.Add(this.column32);
                this.column33 = new global::System.Data.DataColumn("33", typeof(string), null, global::System.Data.MappingType.Element);
                this.column33.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column33");
                this.column33.ExtendedProperties.Add("Generator_UserColumnName", "33");
                base.Columns.Add(this.column33);
                this.column34 = new global::System.Data.DataColumn("34", typeof(string), null, global::System.Data.MappingType.Element);
                this.column34.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column34");
                this.column34.ExtendedProperties.Add("Generator_UserColumnName", "34");
                base.Columns.Add(this.column34);
                this.column35 = new global::System.Data.DataColumn("35", typeof(string), null, global::System.Data.MappingType.Element);
                this.column35.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column35");
                this.column35.ExtendedProperties.Add("Generator_UserColumnName", "35");
                base.Columns.Add(this.column35);
                this.column36 = new global::System.Data.DataColumn("36", typeof(string), null, global::System.Data.MappingType.Element);
                this.column36.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column36");
                this.column36.ExtendedProperties.Add("Generator_UserColumnName", "36");
                base.Columns.Add(this.column36);
                this.column37 = new global::System.Data.DataColumn("37", typeof(string), null, global::System.Data.MappingType.Element);
                this.column37.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column37");
                this.column37.ExtendedProperties.Add("Generator_UserColumnName", "37");
                base.Columns.Add(this.column37);
                this.column38 = new global::System.Data.DataColumn("38", typeof(string), null, global::System.Data.MappingType.Element);
                this.column38.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column38");
                this.column38.ExtendedProperties.Add("Generator_UserColumnName", "38");
                base.Columns.Add(this.column38);
                this.column41 = new global::System.Data.DataColumn("41", typeof(string), null, global::System.Data.MappingType.Element);
                this.column41.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column41");
                this.column41.ExtendedProperties.Add("Generator_UserColumnName", "41");
                base.Columns.Add(this.column41);
                this.column42 = new global::System.Data.DataColumn("42", typeof(string), null, global::System.Data.MappingType.Element);
                this.column42.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column42");
                this.column42.ExtendedProperties.Add("Generator_UserColumnName", "42");
                base.Columns.Add(this.column42);
                this.column43 = new global::System.Data.DataColumn("43", typeof(string), null, global::System.Data.MappingType.Element);
                this.column43.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column43");
                this.column43.ExtendedProperties.Add("Generator_UserColumnName", "43");
                base.Columns.Add(this.column43);
                this.column44 = new global::System.Data.DataColumn("44", typeof(string), null, global::System.Data.MappingType.Element);
                this.column44.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column44");
                this.column44.ExtendedProperties.Add("Generator_UserColumnName", "44");
                base.Columns.Add(this.column44);
                this.column45 = new global::System.Data.DataColumn("45", typeof(string), null, global::System.Data.MappingType.Element);
                this.column45.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column45");
                this.column45.ExtendedProperties.Add("Generator_UserColumnName", "45");
                base.Columns.Add(this.column45);
                this.column46 = new global::System.Data.DataColumn("46", typeof(string), null, global::System.Data.MappingType.Element);
                this.column46.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column46");
                this.column46.ExtendedProperties.Add("Generator_UserColumnName", "46");
                base.Columns.Add(this.column46);
                this.column47 = new global::System.Data.DataColumn("47", typeof(string), null, global::System.Data.MappingType.Element);
                this.column47.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column47");
                this.column47.ExtendedProperties.Add("Generator_UserColumnName", "47");
                base.Columns.Add(this.column47);
                this.column48 = new global::System.Data.DataColumn("48", typeof(string), null, global::System.Data.MappingType.Element);
                this.column48.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column48");
                this.column48.ExtendedProperties.Add("Generator_UserColumnName", "48");
                base.Columns.Add(this.column48);
                this.column51 = new global::System.Data.DataColumn("51", typeof(string), null, global::System.Data.MappingType.Element);
                this.column51.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column51");
                this.column51.ExtendedProperties.Add("Generator_UserColumnName", "51");
                base.Columns.Add(this.column51);
                this.column52 = new global::System.Data.DataColumn("52", typeof(string), null, global::System.Data.MappingType.Element);
                this.column52.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column52");
                this.column52.ExtendedProperties.Add("Generator_UserColumnName", "52");
                base.Columns.Add(this.column52);
                this.column53 = new global::System.Data.DataColumn("53", typeof(string), null, global::System.Data.MappingType.Element);
                this.column53.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column53");
                this.column53.ExtendedProperties.Add("Generator_UserColumnName", "53");
                base.Columns.Add(this.column53);
                this.column54 = new global::System.Data.DataColumn("54", typeof(string), null, global::System.Data.MappingType.Element);
                this.column54.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column54");
                this.column54.ExtendedProperties.Add("Generator_UserColumnName", "54");
                base.Columns.Add(this.column54);
                this.column55 = new global::System.Data.DataColumn("55", typeof(string), null, global::System.Data.MappingType.Element);
                this.column55.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column55");
                this.column55.ExtendedProperties.Add("Generator_UserColumnName", "55");
                base.Columns.Add(this.column55);
                this.column61 = new global::System.Data.DataColumn("61", typeof(string), null, global::System.Data.MappingType.Element);
                this.column61.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column61");
                this.column61.ExtendedProperties.Add("Generator_UserColumnName", "61");
                base.Columns.Add(this.column61);
                this.column62 = new global::System.Data.DataColumn("62", typeof(string), null, global::System.Data.MappingType.Element);
                this.column62.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column62");
                this.column62.ExtendedProperties.Add("Generator_UserColumnName", "62");
                base.Columns.Add(this.column62);
                this.column63 = new global::System.Data.DataColumn("63", typeof(string), null, global::System.Data.MappingType.Element);
                this.column63.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column63");
                this.column63.ExtendedProperties.Add("Generator_UserColumnName", "63");
                base.Columns.Add(this.column63);
                this.column64 = new global::System.Data.DataColumn("64", typeof(string), null, global::System.Data.MappingType.Element);
                this.column64.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column64");
                this.column64.ExtendedProperties.Add("Generator_UserColumnName", "64");
                base.Columns.Add(this.column64);
                this.column65 = new global::System.Data.DataColumn("65", typeof(string), null, global::System.Data.MappingType.Element);
                this.column65.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column65");
                this.column65.ExtendedProperties.Add("Generator_UserColumnName", "65");
                base.Columns.Add(this.column65);
                this.column71 = new global::System.Data.DataColumn("71", typeof(string), null, global::System.Data.MappingType.Element);
                this.column71.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column71");
                this.column71.ExtendedProperties.Add("Generator_UserColumnName", "71");
                base.Columns.Add(this.column71);
                this.column72 = new global::System.Data.DataColumn("72", typeof(string), null, global::System.Data.MappingType.Element);
                this.column72.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column72");
                this.column72.ExtendedProperties.Add("Generator_UserColumnName", "72");
                base.Columns.Add(this.column72);
                this.column73 = new global::System.Data.DataColumn("73", typeof(string), null, global::System.Data.MappingType.Element);
                this.column73.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column73");
                this.column73.ExtendedProperties.Add("Generator_UserColumnName", "73");
                base.Columns.Add(this.column73);
                this.column74 = new global::System.Data.DataColumn("74", typeof(string), null, global::System.Data.MappingType.Element);
                this.column74.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column74");
                this.column74.ExtendedProperties.Add("Generator_UserColumnName", "74");
                base.Columns.Add(this.column74);
                this.column75 = new global::System.Data.DataColumn("75", typeof(string), null, global::System.Data.MappingType.Element);
                this.column75.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column75");
                this.column75.ExtendedProperties.Add("Generator_UserColumnName", "75");
                base.Columns.Add(this.column75);
                this.column81 = new global::System.Data.DataColumn("81", typeof(string), null, global::System.Data.MappingType.Element);
                this.column81.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column81");
                this.column81.ExtendedProperties.Add("Generator_UserColumnName", "81");
                base.Columns.Add(this.column81);
                this.column82 = new global::System.Data.DataColumn("82", typeof(string), null, global::System.Data.MappingType.Element);
                this.column82.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column82");
                this.column82.ExtendedProperties.Add("Generator_UserColumnName", "82");
                base.Columns.Add(this.column82);
                this.column83 = new global::System.Data.DataColumn("83", typeof(string), null, global::System.Data.MappingType.Element);
                this.column83.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column83");
                this.column83.ExtendedProperties.Add("Generator_UserColumnName", "83");
                base.Columns.Add(this.column83);
                this.column84 = new global::System.Data.DataColumn("84", typeof(string), null, global::System.Data.MappingType.Element);
                this.column84.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column84");
                this.column84.ExtendedProperties.Add("Generator_UserColumnName", "84");
                base.Columns.Add(this.column84);
                this.column85 = new global::System.Data.DataColumn("85", typeof(string), null, global::System.Data.MappingType.Element);
                this.column85.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column85");
                this.column85.ExtendedProperties.Add("Generator_UserColumnName", "85");
                base.Columns.Add(this.column85);
                this.column1Date = new global::System.Data.DataColumn("1Date", typeof(string), null, global::System.Data.MappingType.Element);
                this.column1Date.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column1Date");
                this.column1Date.ExtendedProperties.Add("Generator_UserColumnName", "1Date");
                base.Columns.Add(this.column1Date);
                this.column1Diagnose = new global::System.Data.DataColumn("1Diagnose", typeof(string), null, global::System.Data.MappingType.Element);
                this.column1Diagnose.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column1Diagnose");
                this.column1Diagnose.ExtendedProperties.Add("Generator_UserColumnName", "1Diagnose");
                base.Columns.Add(this.column1Diagnose);
                this.column1Tooth = new global::System.Data.DataColumn("1Tooth", typeof(string), null, global::System.Data.MappingType.Element);
                this.column1Tooth.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column1Tooth");
                this.column1Tooth.ExtendedProperties.Add("Generator_UserColumnName", "1Tooth");
                base.Columns.Add(this.column1Tooth);
                this.column1Manipulation = new global::System.Data.DataColumn("1Manipulation", typeof(string), null, global::System.Data.MappingType.Element);
                this.column1Manipulation.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column1Manipulation");
                this.column1Manipulation.ExtendedProperties.Add("Generator_UserColumnName", "1Manipulation");
                base.Columns.Add(this.column1Manipulation);
                this.column1MCode = new global::System.Data.DataColumn("1MCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.column1MCode.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column1MCode");
                this.column1MCode.ExtendedProperties.Add("Generator_UserColumnName", "1MCode");
                base.Columns.Add(this.column1MCode);
                this.column2Date = new global::System.Data.DataColumn("2Date", typeof(string), null, global::System.Data.MappingType.Element);
                this.column2Date.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column2Date");
                this.column2Date.ExtendedProperties.Add("Generator_UserColumnName", "2Date");
                base.Columns.Add(this.column2Date);
                this.column2Diagnose = new global::System.Data.DataColumn("2Diagnose", typeof(string), null, global::System.Data.MappingType.Element);
                this.column2Diagnose.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column2Diagnose");
                this.column2Diagnose.ExtendedProperties.Add("Generator_UserColumnName", "2Diagnose");
                base.Columns.Add(this.column2Diagnose);
                this.column2Tooth = new global::System.Data.DataColumn("2Tooth", typeof(string), null, global::System.Data.MappingType.Element);
                this.column2Tooth.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column2Tooth");
                this.column2Tooth.ExtendedProperties.Add("Generator_UserColumnName", "2Tooth");
                base.Columns.Add(this.column2Tooth);
                this.column2Manipulation = new global::System.Data.DataColumn("2Manipulation", typeof(string), null, global::System.Data.MappingType.Element);
                this.column2Manipulation.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column2Manipulation");
                this.column2Manipulation.ExtendedProperties.Add("Generator_UserColumnName", "2Manipulation");
                base.Columns.Add(this.column2Manipulation);
                this.column2MCode = new global::System.Data.DataColumn("2MCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.column2MCode.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column2MCode");
                this.column2MCode.ExtendedProperties.Add("Generator_UserColumnName", "2MCode");
                base.Columns.Add(this.column2MCode);
                this.column3Date = new global::System.Data.DataColumn("3Date", typeof(string), null, global::System.Data.MappingType.Element);
                this.column3Date.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column3Date");
                this.column3Date.ExtendedProperties.Add("Generator_UserColumnName", "3Date");
                base.Columns.Add(this.column3Date);
                this.column3Diagnose = new global::System.Data.DataColumn("3Diagnose", typeof(string), null, global::System.Data.MappingType.Element);
                this.column3Diagnose.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column3Diagnose");
                this.column3Diagnose.ExtendedProperties.Add("Generator_UserColumnName", "3Diagnose");
                base.Columns.Add(this.column3Diagnose);
                this.column3Tooth = new global::System.Data.DataColumn("3Tooth", typeof(string), null, global::System.Data.MappingType.Element);
                this.column3Tooth.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column3Tooth");
                this.column3Tooth.ExtendedProperties.Add("Generator_UserColumnName", "3Tooth");
                base.Columns.Add(this.column3Tooth);
                this.column3Manipulation = new global::System.Data.DataColumn("3Manipulation", typeof(string), null, global::System.Data.MappingType.Element);
                this.column3Manipulation.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column3Manipulation");
                this.column3Manipulation.ExtendedProperties.Add("Generator_UserColumnName", "3Manipulation");
                base.Columns.Add(this.column3Manipulation);
                this.column3MCode = new global::System.Data.DataColumn("3MCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.column3MCode.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column3MCode");
                this.column3MCode.ExtendedProperties.Add("Generator_UserColumnName", "3MCode");
                base.Columns.Add(this.column3MCode);
                this.column4Date = new global::System.Data.DataColumn("4Date", typeof(string), null, global::System.Data.MappingType.Element);
                this.column4Date.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column4Date");
                this.column4Date.ExtendedProperties.Add("Generator_UserColumnName", "4Date");
                base.Columns.Add(this.column4Date);
                this.column4Diagnose = new global::System.Data.DataColumn("4Diagnose", typeof(string), null, global::System.Data.MappingType.Element);
                this.column4Diagnose.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column4Diagnose");
                this.column4Diagnose.ExtendedProperties.Add("Generator_UserColumnName", "4Diagnose");
                base.Columns.Add(this.column4Diagnose);
                this.column4Tooth = new global::System.Data.DataColumn("4Tooth", typeof(string), null, global::System.Data.MappingType.Element);
                this.column4Tooth.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column4Tooth");
                this.column4Tooth.ExtendedProperties.Add("Generator_UserColumnName", "4Tooth");
                base.Columns.Add(this.column4Tooth);
                this.column4Manipulation = new global::System.Data.DataColumn("4Manipulation", typeof(string), null, global::System.Data.MappingType.Element);
                this.column4Manipulation.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column4Manipulation");
                this.column4Manipulation.ExtendedProperties.Add("Generator_UserColumnName", "4Manipulation");
                base.Columns.Add(this.column4Manipulation);
                this.column4MCode = new global::System.Data.DataColumn("4MCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.column4MCode.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column4MCode");
                this.column4MCode.ExtendedProperties.Add("Generator_UserColumnName", "4MCode");
                base.Columns.Add(this.column4MCode);
                this.column5Date = new global::System.Data.DataColumn("5Date", typeof(string), null, global::System.Data.MappingType.Element);
                this.column5Date.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column5Date");
                this.column5Date.ExtendedProperties.Add("Generator_UserColumnName", "5Date");
                base.Columns.Add(this.column5Date);
                this.column5Diagnose = new global::System.Data.DataColumn("5Diagnose", typeof(string), null, global::System.Data.MappingType.Element);
                this.column5Diagnose.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column5Diagnose");
                this.column5Diagnose.ExtendedProperties.Add("Generator_UserColumnName", "5Diagnose");
                base.Columns.Add(this.column5Diagnose);
                this.column5Tooth = new global::System.Data.DataColumn("5Tooth", typeof(string), null, global::System.Data.MappingType.Element);
                this.column5Tooth.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column5Tooth");
                this.column5Tooth.ExtendedProperties.Add("Generator_UserColumnName", "5Tooth");
                base.Columns.Add(this.column5Tooth);
                this.column5Manipulation = new global::System.Data.DataColumn("5Manipulation", typeof(string), null, global::System.Data.MappingType.Element);
                this.column5Manipulation.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column5Manipulation");
                this.column5Manipulation.ExtendedProperties.Add("Generator_UserColumnName", "5Manipulation");
                base.Columns.Add(this.column5Manipulation);
                this.column5MCode = new global::System.Data.DataColumn("5MCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.column5MCode.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column5MCode");
                this.column5MCode.ExtendedProperties.Add("Generator_UserColumnName", "5MCode");
                base.Columns.Add(this.column5MCode);
                this.column6Date = new global::System.Data.DataColumn("6Date", typeof(string), null, global::System.Data.MappingType.Element);
                this.column6Date.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column6Date");
                this.column6Date.ExtendedProperties.Add("Generator_UserColumnName", "6Date");
                base.Columns.Add(this.column6Date);
                this.column6Diagnose = new global::System.Data.DataColumn("6Diagnose", typeof(string), null, global::System.Data.MappingType.Element);
                this.column6Diagnose.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column6Diagnose");
                this.column6Diagnose.ExtendedProperties.Add("Generator_UserColumnName", "6Diagnose");
                base.Columns.Add(this.column6Diagnose);
                this.column6Tooth = new global::System.Data.DataColumn("6Tooth", typeof(string), null, global::System.Data.MappingType.Element);
                this.column6Tooth.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column6Tooth");
                this.column6Tooth.ExtendedProperties.Add("Generator_UserColumnName", "6Tooth");
                base.Columns.Add(this.column6Tooth);
                this.column6Manipulation = new global::System.Data.DataColumn("6Manipulation", typeof(string), null, global::System.Data.MappingType.Element);
                this.column6Manipulation.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column6Manipulation");
                this.column6Manipulation.ExtendedProperties.Add("Generator_UserColumnName", "6Manipulation");
                base.Columns.Add(this.column6Manipulation);
                this.column6MCode = new global::System.Data.DataColumn("6MCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.column6MCode.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "column6MCode");
                this.column6MCode.ExtendedProperties.Add("Generator_UserColumnName", "6MCode");
                base.Columns.Add(this.column6MCode);
                this.columnL3Numb = new global::System.Data.DataColumn("L3Numb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL3Numb);
                this.columnL3Date = new global::System.Data.DataColumn("L3Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL3Date);
                this.columnL3Code = new global::System.Data.DataColumn("L3Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL3Code);
                this.columnL3VSDCode = new global::System.Data.DataColumn("L3VSDCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL3VSDCode);
                this.columnMdd1Numb = new global::System.Data.DataColumn("Mdd1Numb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd1Numb);
                this.columnMdd1Date = new global::System.Data.DataColumn("Mdd1Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd1Date);
                this.columnMdd1Code11 = new global::System.Data.DataColumn("Mdd1Code11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd1Code11);
                this.columnMdd1Code12 = new global::System.Data.DataColumn("Mdd1Code12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd1Code12);
                this.columnMdd1Code21 = new global::System.Data.DataColumn("Mdd1Code21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd1Code21);
                this.columnMdd1Code22 = new global::System.Data.DataColumn("Mdd1Code22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd1Code22);
                this.columnMdd2Numb = new global::System.Data.DataColumn("Mdd2Numb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd2Numb);
                this.columnMdd2Date = new global::System.Data.DataColumn("Mdd2Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd2Date);
                this.columnMdd2Code11 = new global::System.Data.DataColumn("Mdd2Code11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd2Code11);
                this.columnMdd2Code12 = new global::System.Data.DataColumn("Mdd2Code12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd2Code12);
                this.columnMdd2Code21 = new global::System.Data.DataColumn("Mdd2Code21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd2Code21);
                this.columnMdd2Code22 = new global::System.Data.DataColumn("Mdd2Code22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMdd2Code22);
                this.columnDental1Code1 = new global::System.Data.DataColumn("Dental1Code1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDental1Code1);
                this.columnDental1Date = new global::System.Data.DataColumn("Dental1Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDental1Date);
                this.columnDental2Code1 = new global::System.Data.DataColumn("Dental2Code1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDental2Code1);
                this.columnDental2Code2 = new global::System.Data.DataColumn("Dental2Code2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDental2Code2);
                this.columnDental2Date = new global::System.Data.DataColumn("Dental2Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDental2Date);
                this.columnEGN1 = new global::System.Data.DataColumn("EGN1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN1);
                this.columnEGN2 = new global::System.Data.DataColumn("EGN2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN2);
                this.columnEGN3 = new global::System.Data.DataColumn("EGN3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN3);
                this.columnEGN4 = new global::System.Data.DataColumn("EGN4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN4);
                this.columnEGN5 = new global::System.Data.DataColumn("EGN5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN5);
                this.columnEGN6 = new global::System.Data.DataColumn("EGN6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN6);
                this.columnEGN7 = new global::System.Data.DataColumn("EGN7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN7);
                this.columnEGN8 = new global::System.Data.DataColumn("EGN8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN8);
                this.columnEGN9 = new global::System.Data.DataColumn("EGN9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN9);
                this.columnEGN10 = new global::System.Data.DataColumn("EGN10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGN10);
                this.columnHealthCardN1 = new global::System.Data.DataColumn("HealthCardN1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN1);
                this.columnHealthCardN2 = new global::System.Data.DataColumn("HealthCardN2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN2);
                this.columnHealthCardN3 = new global::System.Data.DataColumn("HealthCardN3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN3);
                this.columnHealthCardN4 = new global::System.Data.DataColumn("HealthCardN4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN4);
                this.columnHealthCardN5 = new global::System.Data.DataColumn("HealthCardN5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN5);
                this.columnHealthCardN6 = new global::System.Data.DataColumn("HealthCardN6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN6);
                this.columnHealthCardN7 = new global::System.Data.DataColumn("HealthCardN7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN7);
                this.columnHealthCardN8 = new global::System.Data.DataColumn("HealthCardN8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthCardN8);
                this.columnReg1 = new global::System.Data.DataColumn("Reg1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg1);
                this.columnReg2 = new global::System.Data.DataColumn("Reg2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg2);
                this.columnReg3 = new global::System.Data.DataColumn("Reg3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg3);
                this.columnReg4 = new global::System.Data.DataColumn("Reg4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg4);
                this.columnReg5 = new global::System.Data.DataColumn("Reg5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg5);
                this.columnReg6 = new global::System.Data.DataColumn("Reg6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg6);
                this.columnReg7 = new global::System.Data.DataColumn("Reg7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg7);
                this.columnReg8 = new global::System.Data.DataColumn("Reg8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg8);
                this.columnReg9 = new global::System.Data.DataColumn("Reg9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg9);
                this.columnReg10 = new global::System.Data.DataColumn("Reg10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReg10);
                this.columnLpk1 = new global::System.Data.DataColumn("Lpk1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk1);
                this.columnLpk2 = new global::System.Data.DataColumn("Lpk2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk2);
                this.columnLpk3 = new global::System.Data.DataColumn("Lpk3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk3);
                this.columnLpk4 = new global::System.Data.DataColumn("Lpk4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk4);
                this.columnLpk5 = new global::System.Data.DataColumn("Lpk5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk5);
                this.columnLpk6 = new global::System.Data.DataColumn("Lpk6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk6);
                this.columnLpk7 = new global::System.Data.DataColumn("Lpk7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk7);
                this.columnLpk8 = new global::System.Data.DataColumn("Lpk8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk8);
                this.columnLpk9 = new global::System.Data.DataColumn("Lpk9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLpk9);
                this.columnRZOKN1 = new global::System.Data.DataColumn("RZOKN1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRZOKN1);
                this.columnRZOKN2 = new global::System.Data.DataColumn("RZOKN2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRZOKN2);
                this.columnHealthRegion1 = new global::System.Data.DataColumn("HealthRegion1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthRegion1);
                this.columnHealthRegion2 = new global::System.Data.DataColumn("HealthRegion2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthRegion2);
                this.columnALN1 = new global::System.Data.DataColumn("ALN1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALN1);
                this.columnALN2 = new global::System.Data.DataColumn("ALN2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALN2);
                this.columnALN3 = new global::System.Data.DataColumn("ALN3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALN3);
                this.columnALN4 = new global::System.Data.DataColumn("ALN4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALN4);
                this.columnALN5 = new global::System.Data.DataColumn("ALN5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALN5);
                this.columnALN6 = new global::System.Data.DataColumn("ALN6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALN6);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PARAMETERSRow : global::System.Data.DataRow {
            
            private PARAMETERSDataTable tablePARAMETERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PARAMETERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePARAMETERS = ((PARAMETERSDataTable)(this.Table));
            }
            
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
