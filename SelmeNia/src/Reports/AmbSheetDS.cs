/*
 * Defines a typed DataSet with one table, PARAMETERS, whose nested table class declares 174
 * DataColumn fields and exposes many of them as named properties. The constructors and InitClass
 * build the schema. InitVars then rebinds the cached tablePARAMETERS field, and through it the
 * table's column fields, after any path that replaces the tables: deserialization, XML reading,
 * cloning, or removal of a table or relation. When the schema travels with the data, the
 * serialization constructor and ReadXmlSerializable load it into a plain DataSet, rebuild a typed
 * PARAMETERS table from it, and Merge so the columns are added. Column properties return cached
 * fields, so they are only meaningful after InitVars has run.
 */
namespace SelmeNia.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("AmbSheetDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class AmbSheetDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Typed handle on the PARAMETERS entry of Tables. InitVars reassigns it by looking the
        /// name up in Tables, so after that table has been removed and InitVars has run, it holds
        /// null and the PARAMETERS property returns null.
        /// </summary>
        private PARAMETERSDataTable tablePARAMETERS;

        /// <summary>
        /// Backing field for the overridden SchemaSerializationMode. It starts at IncludeSchema,
        /// and InitClass sets it to the same value again. IncludeSchema sends the serialization
        /// constructor and ReadXmlSerializable down the path that rebuilds a typed table from the
        /// schema. Clone copies this value by hand because it lives in this class, not in the base.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds a fresh instance: BeginInit, InitClass to set the name, namespace and PARAMETERS
        /// table, then subscription of SchemaChanged, then EndInit. SchemaChanged reacts only to
        /// removals, so adding PARAMETERS inside InitClass needs no rebinding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AmbSheetDS() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections, so a removal from either Tables or
            // Relations ends in the same InitVars call.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base means the base does not build the
        /// schema itself, so this body must produce the PARAMETERS table and columns before
        /// GetSerializationData fills in rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected AmbSheetDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary format the base has already restored the tables, and the typed table bound
            // its own columns in its serialization constructor. That is why InitVars(false) here
            // only reattaches tablePARAMETERS, and the method returns before the XML schema path.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema arrives as an XML string stored under the key "XmlSchema"; both branches
            // below parse it from a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema path: the schema is first read into a throwaway plain DataSet so its
            // PARAMETERS table can be replaced by a PARAMETERSDataTable before any columns are
            // merged in.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A schema without a PARAMETERS table is still accepted; the merge then brings in
                // whatever tables it does have, and InitVars leaves tablePARAMETERS null.
                if ((ds.Tables["PARAMETERS"] != null)) {
                    base.Tables.Add(new PARAMETERSDataTable(ds.Tables["PARAMETERS"]));
                }
                // These dataset-level settings came from the parsed schema. They are copied before
                // Merge so the typed table added above sits in a dataset with the same name,
                // namespace, locale and case rules as the source.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds to this
                // instance every column, table and constraint that the parsed schema has and this
                // instance lacks. This is where the typed PARAMETERS table gets its columns,
                // because its copying constructor creates none.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs only after Merge, so the table's column fields can bind to the columns that
                // Merge has just added.
                this.InitVars();
            }
            else {
                // Other modes read the schema straight into this instance, with no typed-table
                // substitution and no InitVars call on this branch.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables that now exist. It has to follow schema
            // construction, or the data would have no columns to land in.
            this.GetSerializationData(info, context);
            // Subscribed last, so the table additions made while deserializing never reach
            // SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed accessor for the single table. It returns the cached field, so it reflects the
        /// last InitVars call and not a fresh lookup in Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PARAMETERSDataTable PARAMETERS {
            get {
                return this.tablePARAMETERS;
            }
        }
        
        /// <summary>
        /// Overridden so the mode lives in _schemaSerializationMode, which this class reads during
        /// deserialization and copies in Clone; the attributes make it visible to designers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Browsable(true)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base Tables from designer serialization. It returns the same collection as
        /// base.Tables, so edits through either reference affect the same tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Hides the base Relations from designer serialization; it returns the same collection
        /// object as base.Relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Runs the same BeginInit, InitClass and EndInit sequence as the public constructor, but
        /// does not subscribe SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// After the base copy, InitVars rebinds the copy's tablePARAMETERS and column fields to
        /// the copy's own table. Without it those fields would stay at whatever that instance's
        /// construction left. The mode is copied explicitly because it lives in a field of this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            AmbSheetDS cln = ((AmbSheetDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code generation from writing out the Tables collection;
        /// the schema is rebuilt by InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps designer code generation from writing out the Relations
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads this dataset from XML. Like the deserialization constructor, it first checks
        /// whether a schema accompanies the data to decide between rebuilding a typed table and
        /// reading directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables and relations. Otherwise the existing PARAMETERS
                // table would collide by name with the typed table added a few lines below.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // Schema and rows are read together into the throwaway DataSet; Merge then carries
                // both the missing columns and the row data into this instance.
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
                // As in the deserialization constructor, Merge with MissingSchemaAction.Add
                // supplies the typed table's columns, and here it also supplies the rows read from
                // the reader.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema the XML is read straight into the existing typed table,
                // so the columns built by InitClass receive the data. InitVars then rebinds in
                // case the read changed the tables.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces an XmlSchema object from this instance's current shape. It writes the schema
        /// into a memory stream, rewinds the stream and parses it back. GetTypedDataSetSchema
        /// relies on this result for its namespace and byte comparison.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound to 0 after writing, or the reader would start at the end
            // and find no schema to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also lets the typed table rebind its column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// With initTable false only tablePARAMETERS is refreshed. The binary deserialization path
        /// uses that because the table's own serialization constructor has already bound its
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The Tables indexer yields null when no table has that name, and casting null
            // succeeds. A table with that name must still be a PARAMETERSDataTable, or the cast
            // throws InvalidCastException.
            this.tablePARAMETERS = ((PARAMETERSDataTable)(base.Tables["PARAMETERS"]));
            if ((initTable == true)) {
                // The null guard covers datasets whose schema had no PARAMETERS table and the case
                // where SchemaChanged fires after that table was removed.
                if ((this.tablePARAMETERS != null)) {
                    this.tablePARAMETERS.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the dataset-level schema values and adds one freshly built PARAMETERS table. Both
        /// the public constructor and InitializeDerivedDataSet call it between BeginInit and
        /// EndInit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "AmbSheetDS";
            this.Prefix = "";
            // This namespace is also the one GetTypedDataSetSchema puts on its xs:any particle and
            // uses as the target namespace when it looks for an existing schema in the set.
            this.Namespace = "http://tempuri.org/AmbSheetDS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table's parameterless constructor names it "PARAMETERS" and runs its own
            // InitClass, so it is complete before it joins Tables.
            this.tablePARAMETERS = new PARAMETERSDataTable();
            base.Tables.Add(this.tablePARAMETERS);
        }
        
        /// <summary>
        /// Returning false stops designer serialization of the PARAMETERS property; the table is
        /// recreated by InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePARAMETERS() {
            return false;
        }
        
        /// <summary>
        /// Handles changes to both Tables and Relations. Only a Remove triggers InitVars, which
        /// refreshes tablePARAMETERS and may set it to null if PARAMETERS itself was the table
        /// removed. Additions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the XmlSchemaProviderAttribute on this class. It returns a
        /// complex type whose body is a sequence holding one xs:any in this dataset's namespace,
        /// and registers the full dataset schema in xs at most once per matching content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A temporary instance is created only to read its namespace and produce its schema
            // through GetSchemaSerializable.
            AmbSheetDS ds = new AmbSheetDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already holds schemas for this target namespace, each one is compared with the
            // dataset schema byte for byte, and a match returns early without adding a second
            // copy.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // s1 holds the dataset schema serialized once; each candidate in the loop is
                    // serialized into s2 for comparison against it.
                    dsSchema.Write(s1);
                    // Walks every schema registered under the dataset's target namespace, not just
                    // the first one.
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate is written, so bytes left over
                        // from a previous, longer candidate cannot affect the comparison.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Streams of different lengths are skipped without a byte scan. For
                        // example, a 1200-byte s1 against a 1180-byte s2 goes on to the next
                        // candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Both streams start at position 0 and advance one byte per ReadByte
                            // call. The empty loop body stops at the first pair that differs or
                            // when s1 is exhausted.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The schema set keeps its existing schema and the method returns the
                            // type when the scan has carried s1's position to its length.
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
            // Reached when xs had no schema for this namespace or when no candidate matched; the
            // dataset schema is then added to the set.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PARAMETERSDataTable : global::System.Data.TypedTableBase<PARAMETERSRow> {
            
            /// <summary>
            /// The nested PARAMETERSDataTable derives from TypedTableBase&lt;PARAMETERSRow&gt;, so
            /// enumerating it yields PARAMETERSRow objects. Each field below caches one DataColumn,
            /// and the matching property returns that field directly. The fields are filled by the
            /// table's InitVars, which AmbSheetDS.InitVars and this table's serialization
            /// constructor call. The 24 fields from here through columnCurrentDisiases carry single
            /// named values.
            /// </summary>
            private global::System.Data.DataColumn columnEGN;
            
            private global::System.Data.DataColumn columnRZOKN;
            
            private global::System.Data.DataColumn columnHealthArea;
            
            private global::System.Data.DataColumn columnIdNumber;
            
            private global::System.Data.DataColumn columnDateOfBirth;
            
            private global::System.Data.DataColumn columnCountryCode;
            
            private global::System.Data.DataColumn columnCity;
            
            private global::System.Data.DataColumn columnStreet;
            
            private global::System.Data.DataColumn columnNumber;
            
            private global::System.Data.DataColumn columnQuarter;
            
            private global::System.Data.DataColumn columnBlock;
            
            private global::System.Data.DataColumn columnEntrance;
            
            private global::System.Data.DataColumn columnFloor;
            
            private global::System.Data.DataColumn columnApartment;
            
            private global::System.Data.DataColumn columnHealthRegCode;
            
            private global::System.Data.DataColumn columnPIDPSIDPCode;
            
            private global::System.Data.DataColumn columnLPK;
            
            private global::System.Data.DataColumn columnDoctorName;
            
            private global::System.Data.DataColumn columnPatientName;
            
            private global::System.Data.DataColumn columnAmbListtNumber;
            
            private global::System.Data.DataColumn columnHealthCardNumber;
            
            private global::System.Data.DataColumn columnAllergy;
            
            private global::System.Data.DataColumn columnPastDiseases;
            
            private global::System.Data.DataColumn columnCurrentDisiases;
            
            /// <summary>
            /// Fields from column11 to column85 use two-digit suffixes in eight runs. The runs
            /// 11–18, 21–28, 31–38 and 41–48 have eight fields each, and 51–55, 61–65, 71–75 and
            /// 81–85 have five each: 52 fields in all.
            /// </summary>
            private global::System.Data.DataColumn column11;
            
            private global::System.Data.DataColumn column12;
            
            private global::System.Data.DataColumn column13;
            
            private global::System.Data.DataColumn column14;
            
            private global::System.Data.DataColumn column15;
            
            private global::System.Data.DataColumn column16;
            
            private global::System.Data.DataColumn column17;
            
            private global::System.Data.DataColumn column18;
            
            private global::System.Data.DataColumn column21;
            
            private global::System.Data.DataColumn column22;
            
            private global::System.Data.DataColumn column23;
            
            private global::System.Data.DataColumn column24;
            
            private global::System.Data.DataColumn column25;
            
            private global::System.Data.DataColumn column26;
            
            private global::System.Data.DataColumn column27;
            
            private global::System.Data.DataColumn column28;
            
            private global::System.Data.DataColumn column31;
            
            private global::System.Data.DataColumn column32;
            
            private global::System.Data.DataColumn column33;
            
            private global::System.Data.DataColumn column34;
            
            private global::System.Data.DataColumn column35;
            
            private global::System.Data.DataColumn column36;
            
            private global::System.Data.DataColumn column37;
            
            private global::System.Data.DataColumn column38;
            
            private global::System.Data.DataColumn column41;
            
            private global::System.Data.DataColumn column42;
            
            private global::System.Data.DataColumn column43;
            
            private global::System.Data.DataColumn column44;
            
            private global::System.Data.DataColumn column45;
            
            private global::System.Data.DataColumn column46;
            
            private global::System.Data.DataColumn column47;
            
            private global::System.Data.DataColumn column48;
            
            private global::System.Data.DataColumn column51;
            
            private global::System.Data.DataColumn column52;
            
            private global::System.Data.DataColumn column53;
            
            private global::System.Data.DataColumn column54;
            
            private global::System.Data.DataColumn column55;
            
            private global::System.Data.DataColumn column61;
            
            private global::System.Data.DataColumn column62;
            
            private global::System.Data.DataColumn column63;
            
            private global::System.Data.DataColumn column64;
            
            private global::System.Data.DataColumn column65;
            
            private global::System.Data.DataColumn column71;
            
            private global::System.Data.DataColumn column72;
            
            private global::System.Data.DataColumn column73;
            
            private global::System.Data.DataColumn column74;
            
            private global::System.Data.DataColumn column75;
            
            private global::System.Data.DataColumn column81;
            
            private global::System.Data.DataColumn column82;
            
            private global::System.Data.DataColumn column83;
            
            private global::System.Data.DataColumn column84;
            
            private global::System.Data.DataColumn column85;
            
            /// <summary>
            /// Six groups of five fields, numbered 1 to 6, each with Date, Diagnose, Tooth,
            /// Manipulation and MCode, giving 30 fields. The prefix digit selects the group, so the
            /// third group's tooth column is column3Tooth.
            /// </summary>
            private global::System.Data.DataColumn column1Date;
            
            private global::System.Data.DataColumn column1Diagnose;
            
            private global::System.Data.DataColumn column1Tooth;
            
            private global::System.Data.DataColumn column1Manipulation;
            
            private global::System.Data.DataColumn column1MCode;
            
            private global::System.Data.DataColumn column2Date;
            
            private global::System.Data.DataColumn column2Diagnose;
            
            private global::System.Data.DataColumn column2Tooth;
            
            private global::System.Data.DataColumn column2Manipulation;
            
            private global::System.Data.DataColumn column2MCode;
            
            private global::System.Data.DataColumn column3Date;
            
            private global::System.Data.DataColumn column3Diagnose;
            
            private global::System.Data.DataColumn column3Tooth;
            
            private global::System.Data.DataColumn column3Manipulation;
            
            private global::System.Data.DataColumn column3MCode;
            
            private global::System.Data.DataColumn column4Date;
            
            private global::System.Data.DataColumn column4Diagnose;
            
            private global::System.Data.DataColumn column4Tooth;
            
            private global::System.Data.DataColumn column4Manipulation;
            
            private global::System.Data.DataColumn column4MCode;
            
            private global::System.Data.DataColumn column5Date;
            
            private global::System.Data.DataColumn column5Diagnose;
            
            private global::System.Data.DataColumn column5Tooth;
            
            private global::System.Data.DataColumn column5Manipulation;
            
            private global::System.Data.DataColumn column5MCode;
            
            private global::System.Data.DataColumn column6Date;
            
            private global::System.Data.DataColumn column6Diagnose;
            
            private global::System.Data.DataColumn column6Tooth;
            
            private global::System.Data.DataColumn column6Manipulation;
            
            private global::System.Data.DataColumn column6MCode;
            
            /// <summary>
            /// Four L3 fields (Numb, Date, Code, VSDCode) followed by two Mdd groups of six fields
            /// each: Numb, Date and the four codes 11, 12, 21 and 22.
            /// </summary>
            private global::System.Data.DataColumn columnL3Numb;
            
            private global::System.Data.DataColumn columnL3Date;
            
            private global::System.Data.DataColumn columnL3Code;
            
            private global::System.Data.DataColumn columnL3VSDCode;
            
            private global::System.Data.DataColumn columnMdd1Numb;
            
            private global::System.Data.DataColumn columnMdd1Date;
            
            private global::System.Data.DataColumn columnMdd1Code11;
            
            private global::System.Data.DataColumn columnMdd1Code12;
            
            private global::System.Data.DataColumn columnMdd1Code21;
            
            private global::System.Data.DataColumn columnMdd1Code22;
            
            private global::System.Data.DataColumn columnMdd2Numb;
            
            private global::System.Data.DataColumn columnMdd2Date;
            
            private global::System.Data.DataColumn columnMdd2Code11;
            
            private global::System.Data.DataColumn columnMdd2Code12;
            
            private global::System.Data.DataColumn columnMdd2Code21;
            
            private global::System.Data.DataColumn columnMdd2Code22;
            
            /// <summary>
            /// Dental1 has two fields (Code1, Date) and Dental2 has three (Code1, Code2, Date), so
            /// the two dental groups are not the same shape.
            /// </summary>
            private global::System.Data.DataColumn columnDental1Code1;
            
            private global::System.Data.DataColumn columnDental1Date;
            
            private global::System.Data.DataColumn columnDental2Code1;
            
            private global::System.Data.DataColumn columnDental2Code2;
            
            private global::System.Data.DataColumn columnDental2Date;
            
            /// <summary>
            /// Ten numbered EGN fields, from columnEGN1 to columnEGN10. They are separate
            /// DataColumn objects from columnEGN above.
            /// </summary>
            private global::System.Data.DataColumn columnEGN1;
            
            private global::System.Data.DataColumn columnEGN2;
            
            private global::System.Data.DataColumn columnEGN3;
            
            private global::System.Data.DataColumn columnEGN4;
            
            private global::System.Data.DataColumn columnEGN5;
            
            private global::System.Data.DataColumn columnEGN6;
            
            private global::System.Data.DataColumn columnEGN7;
            
            private global::System.Data.DataColumn columnEGN8;
            
            private global::System.Data.DataColumn columnEGN9;
            
            private global::System.Data.DataColumn columnEGN10;
            
            /// <summary>
            /// Eight numbered HealthCardN fields, from columnHealthCardN1 to columnHealthCardN8.
            /// They are distinct from columnHealthCardNumber.
            /// </summary>
            private global::System.Data.DataColumn columnHealthCardN1;
            
            private global::System.Data.DataColumn columnHealthCardN2;
            
            private global::System.Data.DataColumn columnHealthCardN3;
            
            private global::System.Data.DataColumn columnHealthCardN4;
            
            private global::System.Data.DataColumn columnHealthCardN5;
            
            private global::System.Data.DataColumn columnHealthCardN6;
            
            private global::System.Data.DataColumn columnHealthCardN7;
            
            private global::System.Data.DataColumn columnHealthCardN8;
            
            /// <summary>
            /// Ten numbered Reg fields, from columnReg1 to columnReg10.
            /// </summary>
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
            
            /// <summary>
            /// Nine numbered Lpk fields, from columnLpk1 to columnLpk9. They are separate from
            /// columnLPK, and the names differ in case.
            /// </summary>
            private global::System.Data.DataColumn columnLpk1;
            
            private global::System.Data.DataColumn columnLpk2;
            
            private global::System.Data.DataColumn columnLpk3;
            
            private global::System.Data.DataColumn columnLpk4;
            
            private global::System.Data.DataColumn columnLpk5;
            
            private global::System.Data.DataColumn columnLpk6;
            
            private global::System.Data.DataColumn columnLpk7;
            
            private global::System.Data.DataColumn columnLpk8;
            
            private global::System.Data.DataColumn columnLpk9;
            
            /// <summary>
            /// Two RZOKN fields and two HealthRegion fields, each separate from the single
            /// columnRZOKN and columnHealthArea fields above.
            /// </summary>
            private global::System.Data.DataColumn columnRZOKN1;
            
            private global::System.Data.DataColumn columnRZOKN2;
            
            private global::System.Data.DataColumn columnHealthRegion1;
            
            private global::System.Data.DataColumn columnHealthRegion2;
            
            /// <summary>
            /// Six numbered ALN fields, from columnALN1 to columnALN6; they are the last of the 174
            /// column fields.
            /// </summary>
            private global::System.Data.DataColumn columnALN1;
            
            private global::System.Data.DataColumn columnALN2;
            
            private global::System.Data.DataColumn columnALN3;
            
            private global::System.Data.DataColumn columnALN4;
            
            private global::System.Data.DataColumn columnALN5;
            
            private global::System.Data.DataColumn columnALN6;
            
            /// <summary>
            /// Sets TableName before BeginInit so that InitClass works on a table already named
            /// "PARAMETERS", the name AmbSheetDS.InitVars looks it up by.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PARAMETERSDataTable() {
                this.TableName = "PARAMETERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copying constructor used while rebuilding a typed table from a parsed schema. It
            /// copies table-level settings but creates no columns; the caller's Merge adds them,
            /// and InitVars then binds the fields. table.DataSet must be non-null, and both callers
            /// pass a table taken from a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PARAMETERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is set only when the source table differs from its own DataSet.
                // Otherwise the new table keeps inheriting the value from the DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, i.e. by culture name. A table whose
                // locale matches its DataSet's keeps inheriting the locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // A namespace equal to the source DataSet's is left unset, so the table follows
                // whatever namespace its new DataSet has.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, since they are not
                // compared against the DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base restores columns and rows from the serialized data. InitVars then binds the
            /// cached column fields to those restored columns, so the binary path in AmbSheetDS can
            /// skip rebinding the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PARAMETERSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each column property returns its cached field without searching Columns. Its value
            /// is whatever the last InitVars call assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGNColumn {
                get {
                    return this.columnEGN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RZOKNColumn {
                get {
                    return this.columnRZOKN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthAreaColumn {
                get {
                    return this.columnHealthArea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdNumberColumn {
                get {
                    return this.columnIdNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DateOfBirthColumn {
                get {
                    return this.columnDateOfBirth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountryCodeColumn {
                get {
                    return this.columnCountryCode;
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
            public global::System.Data.DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuarterColumn {
                get {
                    return this.columnQuarter;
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
            public global::System.Data.DataColumn HealthRegCodeColumn {
                get {
                    return this.columnHealthRegCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PIDPSIDPCodeColumn {
                get {
                    return this.columnPIDPSIDPCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LPKColumn {
                get {
                    return this.columnLPK;
                }
            }
            
            /// <summary>
            /// Like every accessor here, returns the DataColumn object, not a cell value; values
            /// are read through rows of the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoctorNameColumn {
                get {
                    return this.columnDoctorName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PatientNameColumn {
                get {
                    return this.columnPatientName;
                }
            }
            
            /// <summary>
            /// Returns columnAmbListtNumber. The property name keeps the same spelling as the field
            /// it returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmbListtNumberColumn {
                get {
                    return this.columnAmbListtNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HealthCardNumberColumn {
                get {
                    return this.columnHealthCardNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllergyColumn {
                get {
                    return this.columnAllergy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PastDiseasesColumn {
                get {
                    return this.columnPastDiseases;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentDisiasesColumn {
                get {
                    return this.columnCurrentDisiases;
                }
            }
            
            /// <summary>
            /// A C# identifier cannot start with a digit, so the properties for column11 through
            /// column85 take a leading underscore, as in _11Column returning column11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _11Column {
                get {
                    return this.column11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _12Column {
                get {
                    return this.column12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _13Column {
                get {
                    return this.column13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _14Column {
                get {
                    return this.column14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _15Column {
                get {
                    return this.column15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _16Column {
                get {
                    return this.column16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _17Column {
                get {
                    return this.column17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _18Column {
                get {
                    return this.column18;
                }
            }
            
            /// <summary>
            /// Second run of the two-digit series; _21Column follows _18Column with nothing for 19
            /// or 20, matching the field list.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _21Column {
                get {
                    return this.column21;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _22Column {
                get {
                    return this.column22;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _23Column {
                get {
                    return this.column23;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _24Column {
                get {
                    return this.column24;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _25Column {
                get {
                    return this.column25;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _26Column {
                get {
                    return this.column26;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _27Column {
                get {
                    return this.column27;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _28Column {
                get {
                    return this.column28;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _31Column {
                get {
                    return this.column31;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _32Column {
                get {
                    return this.column32;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _33Column {
                get {
                    return this.column33;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _34Column {
                get {
                    return this.column34;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _35Column {
                get {
                    return this.column35;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _36Column {
                get {
                    return this.column36;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _37Column {
                get {
                    return this.column37;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _38Column {
                get {
                    return this.column38;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _41Column {
                get {
                    return this.column41;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _42Column {
                get {
                    return this.column42;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _43Column {
                get {
                    return this.column43;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _44Column {
                get {
                    return this.column44;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _45Column {
                get {
                    return this.column45;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _46Column {
                get {
                    return this.column46;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _47Column {
                get {
                    return this.column47;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _48Column {
                get {
                    return this.column48;
                }
            }
            
            /// <summary>
            /// First of the five-member runs: the 50s series stops at _55Column, as the 60s, 70s
            /// and 80s series also do at 65, 75 and 85.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _51Column {
                get {
                    return this.column51;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _52Column {
                get {
                    return this.column52;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _53Column {
                get {
                    return this.column53;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _54Column {
                get {
                    return this.column54;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _55Column {
                get {
                    return this.column55;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _61Column {
                get {
                    return this.column61;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _62Column {
                get {
                    return this.column62;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _63Column {
                get {
                    return this.column63;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _64Column {
                get {
                    return this.column64;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _65Column {
                get {
                    return this.column65;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _71Column {
                get {
                    return this.column71;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _72Column {
                get {
                    return this.column72;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _73Column {
                get {
                    return this.column73;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _74Column {
                get {
                    return this.column74;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _75Column {
                get {
                    return this.column75;
                }
            }
            
            /// <summary>
            /// Last run of the two-digit series, from _81Column to _85Column; the numbered-group
            /// accessors follow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _81Column {
                get {
                    return this.column81;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _82Column {
                get {
                    return this.column82;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _83Column {
                get {
                    return this.column83;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _84Column {
                get {
                    return this.column84;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _85Column {
                get {
                    return this.column85;
                }
            }
            
            /// <summary>
            /// The numbered-group columns also begin with a digit, so their properties take a
            /// leading underscore too: _1DateColumn returns column1Date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _1DateColumn {
                get {
                    return this.column1Date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _1DiagnoseColumn {
                get {
                    return this.column1Diagnose;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _1ToothColumn {
                get {
                    return this.column1Tooth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _1ManipulationColumn {
                get {
                    return this.column1Manipulation;
                }
            }
            
            /// <summary>
            /// Returns column1MCode, the fifth and last field of group 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn _1MCodeColumn {
                get {
                    return this.column1MCode;
                }
            }
        }
    }
}
