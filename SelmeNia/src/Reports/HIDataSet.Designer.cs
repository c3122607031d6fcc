namespace SelmeNia.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("HIDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class HIDataSet : global::System.Data.DataSet {
        
        private PARAMETERSDataTable tablePARAMETERS;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public HIDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected HIDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["PARAMETERS"] != null)) {
                    base.Tables.Add(new PARAMETERSDataTable(ds.Tables["PARAMETERS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public PARAMETERSDataTable PARAMETERS {
            get {
                return this.tablePARAMETERS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            HIDataSet cln = ((HIDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["PARAMETERS"] != null)) {
                    base.Tables.Add(new PARAMETERSDataTable(ds.Tables["PARAMETERS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablePARAMETERS = ((PARAMETERSDataTable)(base.Tables["PARAMETERS"]));
            if ((initTable == true)) {
                if ((this.tablePARAMETERS != null)) {
                    this.tablePARAMETERS.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "HIDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/HIDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePARAMETERS = new PARAMETERSDataTable();
            base.Tables.Add(this.tablePARAMETERS);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePARAMETERS() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            HIDataSet ds = new HIDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PARAMETERSDataTable : global::System.Data.TypedTableBase<PARAMETERSRow> {
            
            private global::System.Data.DataColumn columnDentistName;
            
            private global::System.Data.DataColumn columnCode10112Count;

            private global::System.Data.DataColumn columnCode10112Amount;

            private global::System.Data.DataColumn columnCode30112Count;

            private global::System.Data.DataColumn columnCode30112Amount;
            
            private global::System.Data.DataColumn columnCode50912Count;
            
            private global::System.Data.DataColumn columnCode50912Amount;

            private global::System.Data.DataColumn columnAmountSumI;
            
            private global::System.Data.DataColumn columnCode10111Count;
            
            private global::System.Data.DataColumn columnCode10111Amount;

            private global::System.Data.DataColumn columnCode30111Count;

            private global::System.Data.DataColumn columnCode30111Amount;
            
            private global::System.Data.DataColumn columnCode50811Count;
            
            private global::System.Data.DataColumn columnCode50811Amount;

            private global::System.Data.DataColumn columnCode50911Count;
            
            private global::System.Data.DataColumn columnCode50911Amount;
            
            private global::System.Data.DataColumn columnCode33211Count;
            
            private global::System.Data.DataColumn columnCode33211Amount;
            
            private global::System.Data.DataColumn columnCode33311Count;
            
            private global::System.Data.DataColumn columnCode33311Amount;

            private global::System.Data.DataColumn columnAmountSumII;
            
            private global::System.Data.DataColumn columnAmountSumAll;
            
            private global::System.Data.DataColumn columnCode10112Price;
            
            private global::System.Data.DataColumn columnCode30112Price;
            
            private global::System.Data.DataColumn columnCode50912Price;
            
            private global::System.Data.DataColumn columnCode10111Price;
            
            private global::System.Data.DataColumn columnCode30111Price;

            private global::System.Data.DataColumn columnCode50811Price;

            private global::System.Data.DataColumn columnCode50911Price;

            private global::System.Data.DataColumn columnCode33211Price;

            private global::System.Data.DataColumn columnCode33311Price;

            private global::System.Data.DataColumn columnTwentyPercent;
            
            private global::System.Data.DataColumn columnAmountSumIII;
            
            private global::System.Data.DataColumn columnRegNumber;
            
            private global::System.Data.DataColumn columnHealthOrgName;
            
            private global::System.Data.DataColumn columnArea;
            
            private global::System.Data.DataColumn columnMunicipality;

            private global::System.Data.DataColumn columnCity;
            
            private global::System.Data.DataColumn columnStreet;

            private global::System.Data.DataColumn columnQuarter;
            
            private global::System.Data.DataColumn columnStreetNumber;
            
            private global::System.Data.DataColumn columnBlock;
            
            private global::System.Data.DataColumn columnEntrance;
            
            private global::System.Data.DataColumn columnFloor;
            
            private global::System.Data.DataColumn columnApartment;
            
            private global::System.Data.DataColumn columnCivilId;
            
            private global::System.Data.DataColumn columnLPK;
            
            private global::System.Data.DataColumn columnBank;
            
            private global::System.Data.DataColumn columnIBAN;
            
            private global::System.Data.DataColumn columnBIC;
            
            private global::System.Data.DataColumn columnBulstat;
            
            private global::System.Data.DataColumn columnDateFrom;
            
            private global::System.Data.DataColumn columnDateTo;
            
            private global::System.Data.DataColumn columnReg1;
            
            private global::System.Data.DataColumn columnReg2;
            
            private global::System.Data.DataColumn columnReg3;
            
            private global::System.Data.DataColumn columnReg4;
            
            private global::System.Data.DataColumn columnReg5;
            
            private global::System.Data.DataColumn columnReg6;
            
            private global::System.Data.DataColumn columnReg7;
            
            private global::System.Data.DataColumn columnReg8;
            
            private global::System.Data.DataColumn columnReg9;
            
            private global::System.Data.DataColumn columnReg10;
            
            private global::System.Data.DataColumn columnLpk1;
            
            private global::System.Data.DataColumn columnLpk2;
            
            private global::System.Data.DataColumn columnLpk3;
            
            private global::System.Data.DataColumn columnLpk4;
            
            private global::System.Data.DataColumn columnLpk5;
            
            private global::System.Data.DataColumn columnLpk6;
            
            private global::System.Data.DataColumn columnLpk7;
            
            private global::System.Data.DataColumn columnLpk8;
            
            private global::System.Data.DataColumn columnLpk9;
            
            private global::System.Data.DataColumn columnEgn1;

            private global::System.Data.DataColumn columnEgn2;
            
            private global::System.Data.DataColumn columnEgn3;
            
            private global::System.Data.DataColumn columnEgn4;
            
            private global::System.Data.DataColumn columnEgn5;
            
            private global::System.Data.DataColumn columnEgn6;
            
            private global::System.Data.DataColumn columnEgn7;
            
            private global::System.Data.DataColumn columnEgn8;
            
            private global::System.Data.DataColumn columnEgn9;
            
            private global::System.Data.DataColumn columnEgn10;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSDataTable() {
                this.TableName = "PARAMETERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PARAMETERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PARAMETERSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DentistNameColumn {
                get {
                    return this.columnDentistName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code10112CountColumn {
                get {
                    return this.columnCode10112Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code10112AmountColumn {
                get {
                    return this.columnCode10112Amount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code30112CountColumn {
                get {
                    return this.columnCode30112Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code30112AmountColumn {
                get {
                    return this.columnCode30112Amount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50912CountColumn {
                get {
                    return this.columnCode50912Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50912AmountColumn {
                get {
                    return this.columnCode50912Amount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSumIColumn {
                get {
                    return this.columnAmountSumI;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code10111CountColumn {
                get {
                    return this.columnCode10111Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code10111AmountColumn {
                get {
                    return this.columnCode10111Amount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code30111CountColumn {
                get {
                    return this.columnCode30111Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code30111AmountColumn {
                get {
                    return this.columnCode30111Amount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50811CountColumn {
                get {
                    return this.columnCode50811Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50811AmountColumn {
                get {
                    return this.columnCode50811Amount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50911CountColumn {
                get {
                    return this.columnCode50911Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50911AmountColumn {
                get {
                    return this.columnCode50911Amount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code33211CountColumn {
                get {
                    return this.columnCode33211Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code33211AmountColumn {
                get {
                    return this.columnCode33211Amount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code33311CountColumn {
                get {
                    return this.columnCode33311Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code33311AmountColumn {
                get {
                    return this.columnCode33311Amount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSumIIColumn {
                get {
                    return this.columnAmountSumII;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSumAllColumn {
                get {
                    return this.columnAmountSumAll;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code10112PriceColumn {
                get {
                    return this.columnCode10112Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code30112PriceColumn {
                get {
                    return this.columnCode30112Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50912PriceColumn {
                get {
                    return this.columnCode50912Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code10111PriceColumn {
                get {
                    return this.columnCode10111Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code30111PriceColumn {
                get {
                    return this.columnCode30111Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50811PriceColumn {
                get {
                    return this.columnCode50811Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code50911PriceColumn {
                get {
                    return this.columnCode50911Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code33211PriceColumn {
                get {
                    return this.columnCode33211Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Code33311PriceColumn {
                get {
                    return this.columnCode33311Price;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TwentyPercentColumn {
                get {
                    return this.columnTwentyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountSumIIIColumn {
                get {
                    return this.columnAmountSumIII;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RegNumberColumn {
                get {
                    return this.columnRegNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthOrgNameColumn {
                get {
                    return this.columnHealthOrgName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AreaColumn {
                get {
                    return this.columnArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MunicipalityColumn {
                get {
                    return this.columnMunicipality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CityColumn {
                get {
                    return this.columnCity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StreetColumn {
                get {
                    return this.columnStreet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuarterColumn {
                get {
                    return this.columnQuarter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StreetNumberColumn {
                get {
                    return this.columnStreetNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BlockColumn {
                get {
                    return this.columnBlock;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EntranceColumn {
                get {
                    return this.columnEntrance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FloorColumn {
                get {
                    return this.columnFloor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ApartmentColumn {
                get {
                    return this.columnApartment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CivilIdColumn {
                get {
                    return this.columnCivilId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LPKColumn {
                get {
                    return this.columnLPK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BankColumn {
                get {
                    return this.columnBank;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBANColumn {
                get {
                    return this.columnIBAN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BICColumn {
                get {
                    return this.columnBIC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BulstatColumn {
                get {
                    return this.columnBulstat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateFromColumn {
                get {
                    return this.columnDateFrom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateToColumn {
                get {
                    return this.columnDateTo;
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
            public global::System.Data.DataColumn Egn1Column {
                get {
                    return this.columnEgn1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn2Column {
                get {
                    return this.columnEgn2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn3Column {
                get {
                    return this.columnEgn3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn4Column {
                get {
                    return this.columnEgn4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn5Column {
                get {
                    return this.columnEgn5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn6Column {
                get {
                    return this.columnEgn6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn7Column {
                get {
                    return this.columnEgn7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn8Column {
                get {
                    return this.columnEgn8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn9Column {
                get {
                    return this.columnEgn9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Egn10Column {
                get {
                    return this.columnEgn10;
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
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowChanging;
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowChanged;
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowDeleting;
            
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPARAMETERSRow(PARAMETERSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSRow AddPARAMETERSRow(string DentistName, int Code10112Count, decimal Code10112Amount, int Code30112Count, decimal Code30112Amount, int Code50912Count, decimal Code50912Amount, decimal AmountSumI, int Code10111Count, decimal Code10111Amount, int Code30111Count, decimal Code30111Amount, int Code50811Count, int Code50811Amount, int Code50911Count, decimal Code50911Amount, int Code33211Count, decimal Code33211Amount, int Code33311Count, decimal Code33311Amount, decimal AmountSumII, decimal AmountSumAll, string Code10112Price, string Code30112Price, string Code50912Price, string Code10111Price, string Code30111Price, string Code50811Price, string Code50911Price, string Code33211Price, string Code33311Price, string TwentyPercent, string AmountSumIII, string RegNumber, string HealthOrgName, string Area, string Municipality, string City, string Street, string Quarter, string StreetNumber, string Block, string Entrance, string Floor, string Apartment, string CivilId, string LPK, string Bank, string IBAN, string BIC, string Bulstat, string DateFrom, string DateTo, string Reg1, string Reg2, string Reg3, string Reg4, string Reg5, string Reg6, string Reg7, string Reg8, string Reg9, string Reg10, string Lpk1, string Lpk2, string Lpk3, string Lpk4, string Lpk5, string Lpk6, string Lpk7, string Lpk8, string Lpk9, string Egn1, string Egn2, string Egn3, string Egn4, string Egn5, string Egn6, string Egn7, string Egn8, string Egn9, string Egn10) {
                PARAMETERSRow rowPARAMETERSRow = ((PARAMETERSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DentistName,
                        Code10112Count,
                        Code10112Amount,
                        Code30112Count,
                        Code30112Amount,
                        Code50912Count,
                        Code50912Amount,
                        AmountSumI,
                        Code10111Count,
                        Code10111Amount,
                        Code30111Count,
                        Code30111Amount,
                        Code50811Count,
                        Code50811Amount,
                        Code50911Count,
                        Code50911Amount,
                        Code33211Count,
                        Code33211Amount,
                        Code33311Count,
                        Code33311Amount,
                        AmountSumII,
                        AmountSumAll,
                        Code10112Price,
                        Code30112Price,
                        Code50912Price,
                        Code10111Price,
                        Code30111Price,
                        Code50811Price,
                        Code50911Price,
                        Code33211Price,
                        Code33311Price,
                        TwentyPercent,
                        AmountSumIII,
                        RegNumber,
                        HealthOrgName,
                        Area,
                        Municipality,
                        City,
                        Street,
                        Quarter,
                        StreetNumber,
                        Block,
                        Entrance,
                        Floor,
                        Apartment,
                        CivilId,
                        LPK,
                        Bank,
                        IBAN,
                        BIC,
                        Bulstat,
                        DateFrom,
                        DateTo,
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
                        Egn1,
                        Egn2,
                        Egn3,
                        Egn4,
                        Egn5,
                        Egn6,
                        Egn7,
                        Egn8,
                        Egn9,
                        Egn10};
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
                this.columnDentistName = base.Columns["DentistName"];
                this.columnCode10112Count = base.Columns["Code10112Count"];
                this.columnCode10112Amount = base.Columns["Code10112Amount"];
                this.columnCode30112Count = base.Columns["Code30112Count"];
                this.columnCode30112Amount = base.Columns["Code30112Amount"];
                this.columnCode50912Count = base.Columns["Code50912Count"];
                this.columnCode50912Amount = base.Columns["Code50912Amount"];
                this.columnAmountSumI = base.Columns["AmountSumI"];
                this.columnCode10111Count = base.Columns["Code10111Count"];
                this.columnCode10111Amount = base.Columns["Code10111Amount"];
                this.columnCode30111Count = base.Columns["Code30111Count"];
                this.columnCode30111Amount = base.Columns["Code30111Amount"];
                this.columnCode50811Count = base.Columns["Code50811Count"];
                this.columnCode50811Amount = base.Columns["Code50811Amount"];
                this.columnCode50911Count = base.Columns["Code50911Count"];
                this.columnCode50911Amount = base.Columns["Code50911Amount"];
                this.columnCode33211Count = base.Columns["Code33211Count"];
                this.columnCode33211Amount = base.Columns["Code33211Amount"];
                this.columnCode33311Count = base.Columns["Code33311Count"];
                this.columnCode33311Amount = base.Columns["Code33311Amount"];
                this.columnAmountSumII = base.Columns["AmountSumII"];
                this.columnAmountSumAll = base.Columns["AmountSumAll"];
                this.columnCode10112Price = base.Columns["Code10112Price"];
                this.columnCode30112Price = base.Columns["Code30112Price"];
                this.columnCode50912Price = base.Columns["Code50912Price"];
                this.columnCode10111Price = base.Columns["Code10111Price"];
                this.columnCode30111Price = base.Columns["Code30111Price"];
                this.columnCode50811Price = base.Columns["Code50811Price"];
                this.columnCode50911Price = base.Columns["Code50911Price"];
                this.columnCode33211Price = base.Columns["Code33211Price"];
                this.columnCode33311Price = base.Columns["Code33311Price"];
                this.columnTwentyPercent = base.Columns["TwentyPercent"];
                this.columnAmountSumIII = base.Columns["AmountSumIII"];
                this.columnRegNumber = base.Columns["RegNumber"];
                this.columnHealthOrgName = base.Columns["HealthOrgName"];
                this.columnArea = base.Columns["Area"];
                this.columnMunicipality = base.Columns["Municipality"];
                this.columnCity = base.Columns["City"];
                this.columnStreet = base.Columns["Street"];
                this.columnQuarter = base.Columns["Quarter"];
                this.columnStreetNumber = base.Columns["StreetNumber"];
                this.columnBlock = base.Columns["Block"];
                this.columnEntrance = base.Columns["Entrance"];
                this.columnFloor = base.Columns["Floor"];
                this.columnApartment = base.Columns["Apartment"];
                this.columnCivilId = base.Columns["CivilId"];
                this.columnLPK = base.Columns["LPK"];
                this.columnBank = base.Columns["Bank"];
                this.columnIBAN = base.Columns["IBAN"];
                this.columnBIC = base.Columns["BIC"];
                this.columnBulstat = base.Columns["Bulstat"];
                this.columnDateFrom = base.Columns["DateFrom"];
                this.columnDateTo = base.Columns["DateTo"];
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
                this.columnEgn1 = base.Columns["Egn1"];
                this.columnEgn2 = base.Columns["Egn2"];
                this.columnEgn3 = base.Columns["Egn3"];
                this.columnEgn4 = base.Columns["Egn4"];
                this.columnEgn5 = base.Columns["Egn5"];
                this.columnEgn6 = base.Columns["Egn6"];
                this.columnEgn7 = base.Columns["Egn7"];
                this.columnEgn8 = base.Columns["Egn8"];
                this.columnEgn9 = base.Columns["Egn9"];
                this.columnEgn10 = base.Columns["Egn10"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDentistName = new global::System.Data.DataColumn("DentistName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDentistName);
                this.columnCode10112Count = new global::System.Data.DataColumn("Code10112Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode10112Count);
                this.columnCode10112Amount = new global::System.Data.DataColumn("Code10112Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode10112Amount);
                this.columnCode30112Count = new global::System.Data.DataColumn("Code30112Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode30112Count);
                this.columnCode30112Amount = new global::System.Data.DataColumn("Code30112Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode30112Amount);
                this.columnCode50912Count = new global::System.Data.DataColumn("Code50912Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50912Count);
                this.columnCode50912Amount = new global::System.Data.DataColumn("Code50912Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50912Amount);
                this.columnAmountSumI = new global::System.Data.DataColumn("AmountSumI", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountSumI);
                this.columnCode10111Count = new global::System.Data.DataColumn("Code10111Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode10111Count);
                this.columnCode10111Amount = new global::System.Data.DataColumn("Code10111Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode10111Amount);
                this.columnCode30111Count = new global::System.Data.DataColumn("Code30111Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode30111Count);
                this.columnCode30111Amount = new global::System.Data.DataColumn("Code30111Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode30111Amount);
                this.columnCode50811Count = new global::System.Data.DataColumn("Code50811Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50811Count);
                this.columnCode50811Amount = new global::System.Data.DataColumn("Code50811Amount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50811Amount);
                this.columnCode50911Count = new global::System.Data.DataColumn("Code50911Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50911Count);
                this.columnCode50911Amount = new global::System.Data.DataColumn("Code50911Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50911Amount);
                this.columnCode33211Count = new global::System.Data.DataColumn("Code33211Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode33211Count);
                this.columnCode33211Amount = new global::System.Data.DataColumn("Code33211Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode33211Amount);
                this.columnCode33311Count = new global::System.Data.DataColumn("Code33311Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode33311Count);
                this.columnCode33311Amount = new global::System.Data.DataColumn("Code33311Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode33311Amount);
                this.columnAmountSumII = new global::System.Data.DataColumn("AmountSumII", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountSumII);
                this.columnAmountSumAll = new global::System.Data.DataColumn("AmountSumAll", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountSumAll);
                this.columnCode10112Price = new global::System.Data.DataColumn("Code10112Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode10112Price);
                this.columnCode30112Price = new global::System.Data.DataColumn("Code30112Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode30112Price);
                this.columnCode50912Price = new global::System.Data.DataColumn("Code50912Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50912Price);
                this.columnCode10111Price = new global::System.Data.DataColumn("Code10111Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode10111Price);
                this.columnCode30111Price = new global::System.Data.DataColumn("Code30111Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode30111Price);
                this.columnCode50811Price = new global::System.Data.DataColumn("Code50811Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50811Price);
                this.columnCode50911Price = new global::System.Data.DataColumn("Code50911Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode50911Price);
                this.columnCode33211Price = new global::System.Data.DataColumn("Code33211Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode33211Price);
                this.columnCode33311Price = new global::System.Data.DataColumn("Code33311Price", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode33311Price);
                this.columnTwentyPercent = new global::System.Data.DataColumn("TwentyPercent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTwentyPercent);
                this.columnAmountSumIII = new global::System.Data.DataColumn("AmountSumIII", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountSumIII);
                this.columnRegNumber = new global::System.Data.DataColumn("RegNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegNumber);
                this.columnHealthOrgName = new global::System.Data.DataColumn("HealthOrgName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthOrgName);
                this.columnArea = new global::System.Data.DataColumn("Area", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArea);
                this.columnMunicipality = new global::System.Data.DataColumn("Municipality", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunicipality);
                this.columnCity = new global::System.Data.DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnStreet = new global::System.Data.DataColumn("Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStreet);
                this.columnQuarter = new global::System.Data.DataColumn("Quarter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuarter);
                this.columnStreetNumber = new global::System.Data.DataColumn("StreetNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStreetNumber);
                this.columnBlock = new global::System.Data.DataColumn("Block", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlock);
                this.columnEntrance = new global::System.Data.DataColumn("Entrance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntrance);
                this.columnFloor = new global::System.Data.DataColumn("Floor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloor);
                this.columnApartment = new global::System.Data.DataColumn("Apartment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApartment);
                this.columnCivilId = new global::System.Data.DataColumn("CivilId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCivilId);
                this.columnLPK = new global::System.Data.DataColumn("LPK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLPK);
                this.columnBank = new global::System.Data.DataColumn("Bank", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBank);
                this.columnIBAN = new global::System.Data.DataColumn("IBAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBAN);
                this.columnBIC = new global::System.Data.DataColumn("BIC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBIC);
                this.columnBulstat = new global::System.Data.DataColumn("Bulstat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBulstat);
                this.columnDateFrom = new global::System.Data.DataColumn("DateFrom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateFrom);
                this.columnDateTo = new global::System.Data.DataColumn("DateTo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTo);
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
                this.columnEgn1 = new global::System.Data.DataColumn("Egn1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn1);
                this.columnEgn2 = new global::System.Data.DataColumn("Egn2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn2);
                this.columnEgn3 = new global::System.Data.DataColumn("Egn3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn3);
                this.columnEgn4 = new global::System.Data.DataColumn("Egn4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn4);
                this.columnEgn5 = new global::System.Data.DataColumn("Egn5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn5);
                this.columnEgn6 = new global::System.Data.DataColumn("Egn6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn6);
                this.columnEgn7 = new global::System.Data.DataColumn("Egn7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn7);
                this.columnEgn8 = new global::System.Data.DataColumn("Egn8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn8);
                this.columnEgn9 = new global::System.Data.DataColumn("Egn9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn9);
                this.columnEgn10 = new global::System.Data.DataColumn("Egn10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEgn10);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSRow NewPARAMETERSRow() {
                return ((PARAMETERSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PARAMETERSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PARAMETERSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PARAMETERSRowChanged != null)) {
                    this.PARAMETERSRowChanged(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PARAMETERSRowChanging != null)) {
                    this.PARAMETERSRowChanging(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PARAMETERSRowDeleted != null)) {
                    this.PARAMETERSRowDeleted(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PARAMETERSRowDeleting != null)) {
                    this.PARAMETERSRowDeleting(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePARAMETERSRow(PARAMETERSRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                HIDataSet ds = new HIDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PARAMETERSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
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
            public string DentistName {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DentistNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DentistName\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DentistNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code10112Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code10112CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code10112Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code10112CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code10112Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code10112AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code10112Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code10112AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code30112Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code30112CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code30112Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code30112CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code30112Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code30112AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code30112Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code30112AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code50912Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code50912CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50912Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50912CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code50912Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code50912AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50912Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50912AmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSumI {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.AmountSumIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSumI\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.AmountSumIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code10111Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code10111CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code10111Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code10111CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code10111Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code10111AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code10111Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code10111AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code30111Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code30111CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code30111Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code30111CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code30111Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code30111AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code30111Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code30111AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code50811Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code50811CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50811Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50811CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code50811Amount {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code50811AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50811Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50811AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code50911Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code50911CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50911Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50911CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code50911Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code50911AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50911Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50911AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code33211Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code33211CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code33211Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code33211CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code33211Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code33211AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code33211Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code33211AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Code33311Count {
                get {
                    try {
                        return ((int)(this[this.tablePARAMETERS.Code33311CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code33311Count\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code33311CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Code33311Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.Code33311AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code33311Amount\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code33311AmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSumII {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.AmountSumIIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSumII\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.AmountSumIIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AmountSumAll {
                get {
                    try {
                        return ((decimal)(this[this.tablePARAMETERS.AmountSumAllColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSumAll\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.AmountSumAllColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code10112Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code10112PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code10112Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code10112PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code30112Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code30112PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code30112Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code30112PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code50912Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code50912PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50912Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50912PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code10111Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code10111PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code10111Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code10111PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code30111Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code30111PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code30111Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code30111PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code50811Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code50811PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50811Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50811PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code50911Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code50911PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code50911Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code50911PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code33211Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code33211PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code33211Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code33211PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code33311Price {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Code33311PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code33311Price\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Code33311PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TwentyPercent {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.TwentyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TwentyPercent\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.TwentyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AmountSumIII {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.AmountSumIIIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AmountSumIII\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.AmountSumIIIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RegNumber {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.RegNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegNumber\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.RegNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HealthOrgName {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.HealthOrgNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthOrgName\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.HealthOrgNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Area {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.AreaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Area\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.AreaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Municipality {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.MunicipalityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Municipality\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.MunicipalityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'City\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.CityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Street {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.StreetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Street\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.StreetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Quarter {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.QuarterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quarter\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.QuarterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StreetNumber {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.StreetNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StreetNumber\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.StreetNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Block {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.BlockColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Block\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.BlockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Entrance {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EntranceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Entrance\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EntranceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Floor {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.FloorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Floor\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.FloorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Apartment {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.ApartmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Apartment\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.ApartmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CivilId {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.CivilIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CivilId\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.CivilIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LPK {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.LPKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LPK\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.LPKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bank {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.BankColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bank\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.BankColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IBAN {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.IBANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IBAN\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.IBANColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BIC {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.BICColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BIC\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.BICColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bulstat {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.BulstatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bulstat\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.BulstatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateFrom {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DateFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateFrom\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DateFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DateTo {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DateToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateTo\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DateToColumn] = value;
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
            public string Egn1 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn1\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn2 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn2\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn3 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn3\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn4 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn4\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn5 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn5\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn6 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn6\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn7 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn7\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn8 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn8\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn9 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn9\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Egn10 {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.Egn10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Egn10\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.Egn10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDentistNameNull() {
                return this.IsNull(this.tablePARAMETERS.DentistNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDentistNameNull() {
                this[this.tablePARAMETERS.DentistNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode10112CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code10112CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode10112CountNull() {
                this[this.tablePARAMETERS.Code10112CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode10112AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code10112AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode10112AmountNull() {
                this[this.tablePARAMETERS.Code10112AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode30112CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code30112CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode30112CountNull() {
                this[this.tablePARAMETERS.Code30112CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode30112AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code30112AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode30112AmountNull() {
                this[this.tablePARAMETERS.Code30112AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50912CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code50912CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50912CountNull() {
                this[this.tablePARAMETERS.Code50912CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50912AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code50912AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50912AmountNull() {
                this[this.tablePARAMETERS.Code50912AmountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSumINull() {
                return this.IsNull(this.tablePARAMETERS.AmountSumIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSumINull() {
                this[this.tablePARAMETERS.AmountSumIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode10111CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code10111CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode10111CountNull() {
                this[this.tablePARAMETERS.Code10111CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode10111AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code10111AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode10111AmountNull() {
                this[this.tablePARAMETERS.Code10111AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode30111CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code30111CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode30111CountNull() {
                this[this.tablePARAMETERS.Code30111CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode30111AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code30111AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode30111AmountNull() {
                this[this.tablePARAMETERS.Code30111AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50811CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code50811CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50811CountNull() {
                this[this.tablePARAMETERS.Code50811CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50811AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code50811AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50811AmountNull() {
                this[this.tablePARAMETERS.Code50811AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50911CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code50911CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50911CountNull() {
                this[this.tablePARAMETERS.Code50911CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50911AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code50911AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50911AmountNull() {
                this[this.tablePARAMETERS.Code50911AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode33211CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code33211CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode33211CountNull() {
                this[this.tablePARAMETERS.Code33211CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode33211AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code33211AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode33211AmountNull() {
                this[this.tablePARAMETERS.Code33211AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode33311CountNull() {
                return this.IsNull(this.tablePARAMETERS.Code33311CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode33311CountNull() {
                this[this.tablePARAMETERS.Code33311CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode33311AmountNull() {
                return this.IsNull(this.tablePARAMETERS.Code33311AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode33311AmountNull() {
                this[this.tablePARAMETERS.Code33311AmountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSumIINull() {
                return this.IsNull(this.tablePARAMETERS.AmountSumIIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSumIINull() {
                this[this.tablePARAMETERS.AmountSumIIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSumAllNull() {
                return this.IsNull(this.tablePARAMETERS.AmountSumAllColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSumAllNull() {
                this[this.tablePARAMETERS.AmountSumAllColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode10112PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code10112PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode10112PriceNull() {
                this[this.tablePARAMETERS.Code10112PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode30112PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code30112PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode30112PriceNull() {
                this[this.tablePARAMETERS.Code30112PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50912PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code50912PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50912PriceNull() {
                this[this.tablePARAMETERS.Code50912PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode10111PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code10111PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode10111PriceNull() {
                this[this.tablePARAMETERS.Code10111PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode30111PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code30111PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode30111PriceNull() {
                this[this.tablePARAMETERS.Code30111PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50811PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code50811PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50811PriceNull() {
                this[this.tablePARAMETERS.Code50811PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode50911PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code50911PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode50911PriceNull() {
                this[this.tablePARAMETERS.Code50911PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode33211PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code33211PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode33211PriceNull() {
                this[this.tablePARAMETERS.Code33211PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCode33311PriceNull() {
                return this.IsNull(this.tablePARAMETERS.Code33311PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCode33311PriceNull() {
                this[this.tablePARAMETERS.Code33311PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTwentyPercentNull() {
                return this.IsNull(this.tablePARAMETERS.TwentyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTwentyPercentNull() {
                this[this.tablePARAMETERS.TwentyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountSumIIINull() {
                return this.IsNull(this.tablePARAMETERS.AmountSumIIIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountSumIIINull() {
                this[this.tablePARAMETERS.AmountSumIIIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegNumberNull() {
                return this.IsNull(this.tablePARAMETERS.RegNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegNumberNull() {
                this[this.tablePARAMETERS.RegNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHealthOrgNameNull() {
                return this.IsNull(this.tablePARAMETERS.HealthOrgNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHealthOrgNameNull() {
                this[this.tablePARAMETERS.HealthOrgNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaNull() {
                return this.IsNull(this.tablePARAMETERS.AreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaNull() {
                this[this.tablePARAMETERS.AreaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMunicipalityNull() {
                return this.IsNull(this.tablePARAMETERS.MunicipalityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMunicipalityNull() {
                this[this.tablePARAMETERS.MunicipalityColumn] = global::System.Convert.DBNull;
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
            public bool IsQuarterNull() {
                return this.IsNull(this.tablePARAMETERS.QuarterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuarterNull() {
                this[this.tablePARAMETERS.QuarterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStreetNumberNull() {
                return this.IsNull(this.tablePARAMETERS.StreetNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStreetNumberNull() {
                this[this.tablePARAMETERS.StreetNumberColumn] = global::System.Convert.DBNull;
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
            public bool IsCivilIdNull() {
                return this.IsNull(this.tablePARAMETERS.CivilIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCivilIdNull() {
                this[this.tablePARAMETERS.CivilIdColumn] = global::System.Convert.DBNull;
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
            public bool IsBankNull() {
                return this.IsNull(this.tablePARAMETERS.BankColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBankNull() {
                this[this.tablePARAMETERS.BankColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIBANNull() {
                return this.IsNull(this.tablePARAMETERS.IBANColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIBANNull() {
                this[this.tablePARAMETERS.IBANColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBICNull() {
                return this.IsNull(this.tablePARAMETERS.BICColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBICNull() {
                this[this.tablePARAMETERS.BICColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBulstatNull() {
                return this.IsNull(this.tablePARAMETERS.BulstatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBulstatNull() {
                this[this.tablePARAMETERS.BulstatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateFromNull() {
                return this.IsNull(this.tablePARAMETERS.DateFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateFromNull() {
                this[this.tablePARAMETERS.DateFromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateToNull() {
                return this.IsNull(this.tablePARAMETERS.DateToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateToNull() {
                this[this.tablePARAMETERS.DateToColumn] = global::System.Convert.DBNull;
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
            public bool IsEgn1Null() {
                return this.IsNull(this.tablePARAMETERS.Egn1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn1Null() {
                this[this.tablePARAMETERS.Egn1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn2Null() {
                return this.IsNull(this.tablePARAMETERS.Egn2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn2Null() {
                this[this.tablePARAMETERS.Egn2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn3Null() {
                return this.IsNull(this.tablePARAMETERS.Egn3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn3Null() {
                this[this.tablePARAMETERS.Egn3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn4Null() {
                return this.IsNull(this.tablePARAMETERS.Egn4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn4Null() {
                this[this.tablePARAMETERS.Egn4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn5Null() {
                return this.IsNull(this.tablePARAMETERS.Egn5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn5Null() {
                this[this.tablePARAMETERS.Egn5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn6Null() {
                return this.IsNull(this.tablePARAMETERS.Egn6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn6Null() {
                this[this.tablePARAMETERS.Egn6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn7Null() {
                return this.IsNull(this.tablePARAMETERS.Egn7Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn7Null() {
                this[this.tablePARAMETERS.Egn7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn8Null() {
                return this.IsNull(this.tablePARAMETERS.Egn8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn8Null() {
                this[this.tablePARAMETERS.Egn8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn9Null() {
                return this.IsNull(this.tablePARAMETERS.Egn9Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn9Null() {
                this[this.tablePARAMETERS.Egn9Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEgn10Null() {
                return this.IsNull(this.tablePARAMETERS.Egn10Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEgn10Null() {
                this[this.tablePARAMETERS.Egn10Column] = global::System.Convert.DBNull;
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
