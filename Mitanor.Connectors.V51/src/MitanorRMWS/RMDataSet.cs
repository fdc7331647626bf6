// The records-management service's typed DataSet, which no file holds: a plain typed DataSet with the
// tables, columns and row members the connector uses. Read from the wire (schema and diffgram) through a
// plain DataSet merged into the typed tables, so rows keep their states.
namespace Mitanor.Connectors.V51.MitanorRMWS {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("RMDataSet")]
    public partial class RMDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Holds the class table for the life of the set: assigned once in the constructor,
        /// returned by the rm2vClass property, and filled in place when ReadXmlSerializable merges
        /// into it, so references that callers keep stay valid across reads.
        /// </summary>
        private rm2vClassDataTable tablerm2vClass;
        /// <summary>
        /// Holds the class custom-property table of id, name, unsigned categoryId and value
        /// columns, created and registered with the other tables in the constructor.
        /// </summary>
        private rm2vClassCustomPropertiesDataTable tablerm2vClassCustomProperties;
        /// <summary>
        /// Holds the folder table, whose rows carry parent, current-part and explicit
        /// disposal-schedule-chain ids next to id and name.
        /// </summary>
        private rm2vFolderDataTable tablerm2vFolder;
        private rm2vFolderCustomPropertiesDataTable tablerm2vFolderCustomProperties;
        /// <summary>
        /// Holds the part table of id, partNumber and explicit chain id; like every table field
        /// here it is never replaced after construction.
        /// </summary>
        private rm2vPartDataTable tablerm2vPart;
        private rm2vRecordDataTable tablerm2vRecord;
        /// <summary>
        /// Holds the link table of parentObjectId/recordId pairs; it has no id column of its own,
        /// so each row is only a pair of integers.
        /// </summary>
        private rm2Part_RecordDataTable tablerm2Part_Record;
        private rm2Part_DocumentDataTable tablerm2Part_Document;
        /// <summary>
        /// Holds the disposal-schedule-chain table of id and name, the only table here that exposes
        /// a Count property.
        /// </summary>
        private rm2DisposalScheduleChainDataTable tablerm2DisposalScheduleChain;

        /// <summary>
        /// Configures the set and then creates the nine tables, adding each one straight to
        /// base.Tables. DataSetName, Namespace and Locale are set first so that the tables, which
        /// set neither of the last two themselves, take them from the set.
        /// </summary>
        public RMDataSet() {
            this.DataSetName = "RMDataSet";
            // The same namespace is used twice in GetTypedDataSetSchema: as the namespace allowed
            // by the xs:any wrapper and as the target namespace checked before adding the schema.
            // Changing it changes what XmlSerializer expects around this type.
            this.Namespace = "http://www.mitanor.com/RMDataSet.xsd";
            // A fixed culture makes string comparison and case rules in these tables (Select
            // filters, sorting, lookups) independent of the culture of the machine running the
            // connector.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With IncludeSchema the serialized form carries the full schema of the nine tables,
            // so a reader can rebuild columns and types from the stream itself.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablerm2vClass = new rm2vClassDataTable();
            // The order of these Adds fixes each table's index in Tables: rm2vClass is Tables[0]
            // and rm2DisposalScheduleChain is Tables[8]. Code that indexes by number depends on
            // this order.
            base.Tables.Add(this.tablerm2vClass);
            this.tablerm2vClassCustomProperties = new rm2vClassCustomPropertiesDataTable();
            base.Tables.Add(this.tablerm2vClassCustomProperties);
            this.tablerm2vFolder = new rm2vFolderDataTable();
            base.Tables.Add(this.tablerm2vFolder);
            this.tablerm2vFolderCustomProperties = new rm2vFolderCustomPropertiesDataTable();
            base.Tables.Add(this.tablerm2vFolderCustomProperties);
            this.tablerm2vPart = new rm2vPartDataTable();
            base.Tables.Add(this.tablerm2vPart);
            this.tablerm2vRecord = new rm2vRecordDataTable();
            base.Tables.Add(this.tablerm2vRecord);
            this.tablerm2Part_Record = new rm2Part_RecordDataTable();
            base.Tables.Add(this.tablerm2Part_Record);
            this.tablerm2Part_Document = new rm2Part_DocumentDataTable();
            base.Tables.Add(this.tablerm2Part_Document);
            this.tablerm2DisposalScheduleChain = new rm2DisposalScheduleChainDataTable();
            base.Tables.Add(this.tablerm2DisposalScheduleChain);
        }

        /// <summary>
        /// Each property returns the table built in the constructor and never creates a new one, so
        /// after a read the rows can be reached through either the property or Tables by name.
        /// </summary>
        public rm2vClassDataTable rm2vClass { get { return this.tablerm2vClass; } }
        public rm2vClassCustomPropertiesDataTable rm2vClassCustomProperties { get { return this.tablerm2vClassCustomProperties; } }
        public rm2vFolderDataTable rm2vFolder { get { return this.tablerm2vFolder; } }
        public rm2vFolderCustomPropertiesDataTable rm2vFolderCustomProperties { get { return this.tablerm2vFolderCustomProperties; } }
        public rm2vPartDataTable rm2vPart { get { return this.tablerm2vPart; } }
        public rm2vRecordDataTable rm2vRecord { get { return this.tablerm2vRecord; } }
        public rm2Part_RecordDataTable rm2Part_Record { get { return this.tablerm2Part_Record; } }
        public rm2Part_DocumentDataTable rm2Part_Document { get { return this.tablerm2Part_Document; } }
        public rm2DisposalScheduleChainDataTable rm2DisposalScheduleChain { get { return this.tablerm2DisposalScheduleChain; } }

        /// <summary>
        /// Runs when the set is deserialized through its IXmlSerializable support, as XmlSerializer
        /// does for a DataSet parameter or return value. Rows land in the existing typed tables
        /// rather than in new ones.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reading into a separate untyped set lets ReadXml build tables from whatever schema
            // the XML carries without touching the fixed columns of the typed tables. The typed
            // tables see the result only through the merge that follows.
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            // preserveChanges false lets incoming values replace existing ones, and
            // MissingSchemaAction.Ignore drops tables and columns the typed set lacks instead of
            // adding them. None of these tables has a primary key, so Merge cannot match rows and
            // appends them: reading a reply with 5 class rows twice into one instance leaves 10.
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Ignore);
        }

        /// <summary>
        /// Named by XmlSchemaProviderAttribute. XmlSerializer calls it when it builds the schema
        /// for a member of this type, and it returns the complex type that member refers to.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // This temporary instance exists only to supply Namespace and its serializable schema.
            // Each call therefore builds all nine tables and then discards them.
            RMDataSet ds = new RMDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The wrapper type is a sequence with a single xs:any limited to the set's namespace,
            // so any content in that namespace is accepted in place of the typed tables.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // GetSchemaSerializable describes the nine tables and their columns. Its target
            // namespace comes from the set's Namespace.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Adding the schema only when its target namespace is missing keeps repeated calls,
            // one per member of this type, from putting a second copy of the same declarations
            // into the set.
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                xs.Add(dsSchema);
            }
            // Only the wrapper type is returned. The table schema itself reaches the caller
            // through xs.
            return type;
        }

        public partial class rm2vClassDataTable : global::System.Data.DataTable {
            /// <summary>
            /// These column fields are filled by InitClass when the table is built normally, or by
            /// InitVars by name. The internal ...Column properties below return them to the row
            /// class.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnparentObjectId;
            /// <summary>
            /// The inherit column is typed byte, so it holds only 0 to 255.
            /// </summary>
            private global::System.Data.DataColumn columninherit;
            private global::System.Data.DataColumn columnexplicitDisposalScheduleChainId;
            /// <summary>
            /// Creates the five columns between BeginInit and EndInit, so the table finishes its
            /// initialization work only after all columns are in place.
            /// </summary>
            public rm2vClassDataTable() {
                this.TableName = "rm2vClass";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies only table-level settings from another table: name, case rule, locale,
            /// namespace, prefix and capacity. It adds no columns, so the column fields stay null
            /// until InitVars finds columns with matching names.
            /// </summary>
            internal rm2vClassDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// These internal accessors are how rm2vClassRow reaches its columns. They return
            /// whatever the fields hold, which is null before InitClass or InitVars has run.
            /// </summary>
            internal global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            internal global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            internal global::System.Data.DataColumn parentObjectIdColumn { get { return this.columnparentObjectId; } }
            internal global::System.Data.DataColumn inheritColumn { get { return this.columninherit; } }
            internal global::System.Data.DataColumn explicitDisposalScheduleChainIdColumn { get { return this.columnexplicitDisposalScheduleChainId; } }
            /// <summary>
            /// Casts the row at a position to the typed row. The cast holds because
            /// NewRowFromBuilder creates every row of this table, and a position past the end
            /// throws from Rows, for example [3] on a table of three rows.
            /// </summary>
            public rm2vClassRow this[int index] { get { return ((rm2vClassRow)(this.Rows[index])); } }
            /// <summary>
            /// DataTable calls this when it needs another empty table of the same type, for example
            /// in Clone. The table it returns comes from the public constructor, with all five
            /// columns already built.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2vClassDataTable(); }
            /// <summary>
            /// Rebinds the fields to the columns that exist by name. The name lookup returns null
            /// for a missing name, so a table that has only id and name leaves the other three
            /// fields null.
            /// </summary>
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columnparentObjectId = base.Columns["parentObjectId"];
                this.columninherit = base.Columns["inherit"];
                this.columnexplicitDisposalScheduleChainId = base.Columns["explicitDisposalScheduleChainId"];
            }
            /// <summary>
            /// The order of the Adds sets the column ordinals: id 0, name 1, parentObjectId 2,
            /// inherit 3 and explicitDisposalScheduleChainId 4. MappingType.Element writes each
            /// column as a child element, not an attribute.
            /// </summary>
            private void InitClass() {
                // A null expression makes this a plain stored column rather than a computed one.
                // The same holds for every column built in this file.
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnparentObjectId = new global::System.Data.DataColumn("parentObjectId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentObjectId);
                this.columninherit = new global::System.Data.DataColumn("inherit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninherit);
                this.columnexplicitDisposalScheduleChainId = new global::System.Data.DataColumn("explicitDisposalScheduleChainId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexplicitDisposalScheduleChainId);
            }
            /// <summary>
            /// NewRow routes through NewRowFromBuilder, so the cast always succeeds. The row
            /// returned is detached and only joins the table when Addrm2vClassRow is called.
            /// </summary>
            public rm2vClassRow Newrm2vClassRow() { return ((rm2vClassRow)(this.NewRow())); }
            /// <summary>
            /// Rows.Add attaches the row with state Added. It throws if the row already belongs to
            /// a table.
            /// </summary>
            public void Addrm2vClassRow(rm2vClassRow row) { this.Rows.Add(row); }
            /// <summary>
            /// DataTable calls this for every row it creates, including rows that Merge and ReadXml
            /// add. That is what makes each row an rm2vClassRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2vClassRow(builder); }
            /// <summary>
            /// Reports the row type so DataTable can create and check rows of the typed class.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(rm2vClassRow); }
        }

        public partial class rm2vClassRow : global::System.Data.DataRow {
            /// <summary>
            /// Caches the owning table, typed, so that each property can reach its column without
            /// casting Table again.
            /// </summary>
            private rm2vClassDataTable tablerm2vClass;
            /// <summary>
            /// The cast is safe because only rm2vClassDataTable.NewRowFromBuilder calls this
            /// constructor, with a builder from that table.
            /// </summary>
            internal rm2vClassRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2vClass = ((rm2vClassDataTable)(this.Table));
            }
            public int id {
                get {
                    // A stored int unboxes directly. A DBNull value fails the cast with
                    // InvalidCastException, which is rethrown as StrongTypingException, so reading
                    // id on a row merged without an id throws rather than returning 0.
                    try { return ((int)(this[this.tablerm2vClass.idColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'id' in table 'rm2vClass' is DBNull.", e); }
                }
                // Writes through the row indexer, so the usual DataRow rules apply: an Unchanged
                // row becomes Modified, and an Added row stays Added.
                set { this[this.tablerm2vClass.idColumn] = value; }
            }
            public string name {
                get {
                    try { return ((string)(this[this.tablerm2vClass.nameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'name' in table 'rm2vClass' is DBNull.", e); }
                }
                set { this[this.tablerm2vClass.nameColumn] = value; }
            }
            /// <summary>
            /// The parent id is a plain int with no relation defined to any table, so nothing
            /// checks that it matches an existing row.
            /// </summary>
            public int parentObjectId {
                get {
                    try { return ((int)(this[this.tablerm2vClass.parentObjectIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'parentObjectId' in table 'rm2vClass' is DBNull.", e); }
                }
                set { this[this.tablerm2vClass.parentObjectIdColumn] = value; }
            }
            /// <summary>
            /// Unboxes to byte, which matches the column type exactly. For example, a stored 1
            /// reads back as (byte)1, and DBNull throws StrongTypingException as in the other
            /// getters.
            /// </summary>
            public byte inherit {
                get {
                    try { return ((byte)(this[this.tablerm2vClass.inheritColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'inherit' in table 'rm2vClass' is DBNull.", e); }
                }
                set { this[this.tablerm2vClass.inheritColumn] = value; }
            }
            /// <summary>
            /// The explicit chain id is a plain int. No relation ties it to
            /// rm2DisposalScheduleChain.id, so any matching has to be done by the caller.
            /// </summary>
            public int explicitDisposalScheduleChainId {
                get {
                    try { return ((int)(this[this.tablerm2vClass.explicitDisposalScheduleChainIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'explicitDisposalScheduleChainId' in table 'rm2vClass' is DBNull.", e); }
                }
                set { this[this.tablerm2vClass.explicitDisposalScheduleChainIdColumn] = value; }
            }
        }

        public partial class rm2vClassCustomPropertiesDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the class custom-property table, set by InitClass or, by name, by
            /// InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columncategoryId;
            private global::System.Data.DataColumn columnvalue;
            /// <summary>
            /// Builds the four columns between BeginInit and EndInit, as the other tables do.
            /// </summary>
            public rm2vClassCustomPropertiesDataTable() {
                this.TableName = "rm2vClassCustomProperties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table-level settings only. Without InitVars the four column fields stay null.
            /// </summary>
            internal rm2vClassCustomPropertiesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// This table has no typed indexer. Rows are read through Rows with a cast to
            /// rm2vClassCustomPropertiesRow, which holds for every row the table creates.
            /// </summary>
            internal global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            internal global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            internal global::System.Data.DataColumn categoryIdColumn { get { return this.columncategoryId; } }
            internal global::System.Data.DataColumn valueColumn { get { return this.columnvalue; } }
            /// <summary>
            /// Gives DataTable a new typed instance, already carrying its four columns, when it
            /// needs one of the same type.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2vClassCustomPropertiesDataTable(); }
            /// <summary>
            /// Rebinds by column name. A name that is absent leaves the field null, and the
            /// matching row property then has no column to use.
            /// </summary>
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columncategoryId = base.Columns["categoryId"];
                this.columnvalue = base.Columns["value"];
            }
            /// <summary>
            /// Column ordinals are id 0, name 1, categoryId 2 and value 3.
            /// </summary>
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                // categoryId is typed uint, so it holds 0 to 4294967295. A value such as
                // 3000000000 fits here but would overflow an int.
                this.columncategoryId = new global::System.Data.DataColumn("categoryId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategoryId);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
            }
            /// <summary>
            /// The cast holds because NewRow goes through NewRowFromBuilder. The new row stays
            /// detached until it is added.
            /// </summary>
            public rm2vClassCustomPropertiesRow Newrm2vClassCustomPropertiesRow() { return ((rm2vClassCustomPropertiesRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row with state Added, and throws if the row is already in a table.
            /// </summary>
            public void Addrm2vClassCustomPropertiesRow(rm2vClassCustomPropertiesRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2vClassCustomPropertiesRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2vClassCustomPropertiesRow); }
        }

        public partial class rm2vClassCustomPropertiesRow : global::System.Data.DataRow {
            /// <summary>
            /// Caches the owning table for the column lookups below.
            /// </summary>
            private rm2vClassCustomPropertiesDataTable tablerm2vClassCustomProperties;
            /// <summary>
            /// Only this table's NewRowFromBuilder calls this constructor, so the cast of Table
            /// succeeds.
            /// </summary>
            internal rm2vClassCustomPropertiesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2vClassCustomProperties = ((rm2vClassCustomPropertiesDataTable)(this.Table));
            }
            public int id {
                get {
                    try { return ((int)(this[this.tablerm2vClassCustomProperties.idColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'id' in table 'rm2vClassCustomProperties' is DBNull.", e); }
                }
                set { this[this.tablerm2vClassCustomProperties.idColumn] = value; }
            }
            public string name {
                get {
                    try { return ((string)(this[this.tablerm2vClassCustomProperties.nameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'name' in table 'rm2vClassCustomProperties' is DBNull.", e); }
                }
                set { this[this.tablerm2vClassCustomProperties.nameColumn] = value; }
            }
            /// <summary>
            /// The boxed value must be exactly a uint, which the column type guarantees. DBNull
            /// fails the cast and surfaces as StrongTypingException.
            /// </summary>
            public uint categoryId {
                get {
                    try { return ((uint)(this[this.tablerm2vClassCustomProperties.categoryIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'categoryId' in table 'rm2vClassCustomProperties' is DBNull.", e); }
                }
                set { this[this.tablerm2vClassCustomProperties.categoryIdColumn] = value; }
            }
            /// <summary>
            /// The property is named value, so the bare value in its setter refers to the setter
            /// argument, not to the property.
            /// </summary>
            public string value {
                get {
                    try { return ((string)(this[this.tablerm2vClassCustomProperties.valueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'value' in table 'rm2vClassCustomProperties' is DBNull.", e); }
                }
                // Assigns the incoming string to the value column, and changes an Unchanged row to
                // Modified.
                set { this[this.tablerm2vClassCustomProperties.valueColumn] = value; }
            }
        }

        public partial class rm2vFolderDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the folder table, filled by InitClass or InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnparentObjectId;
            /// <summary>
            /// The current part id is a plain int. Nothing links it to rm2vPart.id.
            /// </summary>
            private global::System.Data.DataColumn columncurrentPartId;
            private global::System.Data.DataColumn columnexplicitDisposalScheduleChainId;
            /// <summary>
            /// Creates the folder table's five columns inside BeginInit/EndInit.
            /// </summary>
            public rm2vFolderDataTable() {
                this.TableName = "rm2vFolder";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table-level settings and no columns. The column fields stay null until
            /// InitVars binds them by name.
            /// </summary>
            internal rm2vFolderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            internal global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            internal global::System.Data.DataColumn parentObjectIdColumn { get { return this.columnparentObjectId; } }
            internal global::System.Data.DataColumn currentPartIdColumn { get { return this.columncurrentPartId; } }
            internal global::System.Data.DataColumn explicitDisposalScheduleChainIdColumn { get { return this.columnexplicitDisposalScheduleChainId; } }
            /// <summary>
            /// Returns the folder row at a position. An index past Rows.Count - 1 throws from the
            /// Rows collection.
            /// </summary>
            public rm2vFolderRow this[int index] { get { return ((rm2vFolderRow)(this.Rows[index])); } }
            /// <summary>
            /// Supplies a fresh folder table, complete with its columns, whenever DataTable needs a
            /// new one of this type.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2vFolderDataTable(); }
            /// <summary>
            /// Looks each column up by name. A name that is absent yields a null field.
            /// </summary>
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columnparentObjectId = base.Columns["parentObjectId"];
                this.columncurrentPartId = base.Columns["currentPartId"];
                this.columnexplicitDisposalScheduleChainId = base.Columns["explicitDisposalScheduleChainId"];
            }
            /// <summary>
            /// Ordinals run id 0, name 1, parentObjectId 2, currentPartId 3 and
            /// explicitDisposalScheduleChainId 4. All five are element-mapped.
            /// </summary>
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnparentObjectId = new global::System.Data.DataColumn("parentObjectId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentObjectId);
                this.columncurrentPartId = new global::System.Data.DataColumn("currentPartId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncurrentPartId);
                this.columnexplicitDisposalScheduleChainId = new global::System.Data.DataColumn("explicitDisposalScheduleChainId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexplicitDisposalScheduleChainId);
            }
            /// <summary>
            /// Returns a detached folder row. Its cast is guaranteed by NewRowFromBuilder.
            /// </summary>
            public rm2vFolderRow Newrm2vFolderRow() { return ((rm2vFolderRow)(this.NewRow())); }
            /// <summary>
            /// Adds the row to Rows with state Added.
            /// </summary>
            public void Addrm2vFolderRow(rm2vFolderRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2vFolderRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2vFolderRow); }
        }

        public partial class rm2vFolderRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed back-reference to the folder table, used by every property of this row.
            /// </summary>
            private rm2vFolderDataTable tablerm2vFolder;
            /// <summary>
            /// Safe cast: the builder always comes from an rm2vFolderDataTable.
            /// </summary>
            internal rm2vFolderRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2vFolder = ((rm2vFolderDataTable)(this.Table));
            }
            public int id {
                get {
                    // DBNull in id turns the InvalidCastException into StrongTypingException. A
                    // missing id therefore fails loudly instead of reading as 0.
                    try { return ((int)(this[this.tablerm2vFolder.idColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'id' in table 'rm2vFolder' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolder.idColumn] = value; }
            }
            public string name {
                get {
                    try { return ((string)(this[this.tablerm2vFolder.nameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'name' in table 'rm2vFolder' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolder.nameColumn] = value; }
            }
            public int parentObjectId {
                get {
                    try { return ((int)(this[this.tablerm2vFolder.parentObjectIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'parentObjectId' in table 'rm2vFolder' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolder.parentObjectIdColumn] = value; }
            }
            /// <summary>
            /// Reading currentPartId on a row whose XML lacked that element throws
            /// StrongTypingException, because the merged row holds DBNull there.
            /// </summary>
            public int currentPartId {
                get {
                    try { return ((int)(this[this.tablerm2vFolder.currentPartIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'currentPartId' in table 'rm2vFolder' is DBNull.", e); }
                }
                // Setting it marks an Unchanged row Modified, like every setter here.
                set { this[this.tablerm2vFolder.currentPartIdColumn] = value; }
            }
            /// <summary>
            /// Same pattern as the class row: a plain int with no relation to the chain table.
            /// </summary>
            public int explicitDisposalScheduleChainId {
                get {
                    try { return ((int)(this[this.tablerm2vFolder.explicitDisposalScheduleChainIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'explicitDisposalScheduleChainId' in table 'rm2vFolder' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolder.explicitDisposalScheduleChainIdColumn] = value; }
            }
        }

        public partial class rm2vFolderCustomPropertiesDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the folder custom-property table, which has the same four columns
            /// as the class variant.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columncategoryId;
            private global::System.Data.DataColumn columnvalue;
            /// <summary>
            /// Builds id, name, categoryId and value inside BeginInit/EndInit.
            /// </summary>
            public rm2vFolderCustomPropertiesDataTable() {
                this.TableName = "rm2vFolderCustomProperties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table settings only. InitVars must bind the columns before rows can use them.
            /// </summary>
            internal rm2vFolderCustomPropertiesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// There is no typed indexer, so rows are read from Rows and cast to
            /// rm2vFolderCustomPropertiesRow.
            /// </summary>
            internal global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            internal global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            internal global::System.Data.DataColumn categoryIdColumn { get { return this.columncategoryId; } }
            internal global::System.Data.DataColumn valueColumn { get { return this.columnvalue; } }
            protected override global::System.Data.DataTable CreateInstance() { return new rm2vFolderCustomPropertiesDataTable(); }
            /// <summary>
            /// Binds fields by column name, and a missing name gives null.
            /// </summary>
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columncategoryId = base.Columns["categoryId"];
                this.columnvalue = base.Columns["value"];
            }
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                // categoryId is unsigned here too, with the range 0 to 4294967295.
                this.columncategoryId = new global::System.Data.DataColumn("categoryId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategoryId);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
            }
            /// <summary>
            /// Returns a detached typed row that is not yet in the table.
            /// </summary>
            public rm2vFolderCustomPropertiesRow Newrm2vFolderCustomPropertiesRow() { return ((rm2vFolderCustomPropertiesRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row with state Added.
            /// </summary>
            public void Addrm2vFolderCustomPropertiesRow(rm2vFolderCustomPropertiesRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2vFolderCustomPropertiesRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2vFolderCustomPropertiesRow); }
        }

        public partial class rm2vFolderCustomPropertiesRow : global::System.Data.DataRow {
            /// <summary>
            /// Caches the owning table for the accessors that follow.
            /// </summary>
            private rm2vFolderCustomPropertiesDataTable tablerm2vFolderCustomProperties;
            internal rm2vFolderCustomPropertiesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2vFolderCustomProperties = ((rm2vFolderCustomPropertiesDataTable)(this.Table));
            }
            public int id {
                get {
                    try { return ((int)(this[this.tablerm2vFolderCustomProperties.idColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'id' in table 'rm2vFolderCustomProperties' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolderCustomProperties.idColumn] = value; }
            }
            public string name {
                get {
                    try { return ((string)(this[this.tablerm2vFolderCustomProperties.nameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'name' in table 'rm2vFolderCustomProperties' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolderCustomProperties.nameColumn] = value; }
            }
            /// <summary>
            /// Requires a boxed uint. DBNull is reported as StrongTypingException.
            /// </summary>
            public uint categoryId {
                get {
                    try { return ((uint)(this[this.tablerm2vFolderCustomProperties.categoryIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'categoryId' in table 'rm2vFolderCustomProperties' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolderCustomProperties.categoryIdColumn] = value; }
            }
            /// <summary>
            /// Inside the setter the keyword value is the argument being stored in the value
            /// column.
            /// </summary>
            public string value {
                get {
                    try { return ((string)(this[this.tablerm2vFolderCustomProperties.valueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'value' in table 'rm2vFolderCustomProperties' is DBNull.", e); }
                }
                set { this[this.tablerm2vFolderCustomProperties.valueColumn] = value; }
            }
        }

        public partial class rm2vPartDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the part table: id, partNumber and explicit chain id.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            /// <summary>
            /// partNumber is an int column, kept apart from the part's own id.
            /// </summary>
            private global::System.Data.DataColumn columnpartNumber;
            private global::System.Data.DataColumn columnexplicitDisposalScheduleChainId;
            /// <summary>
            /// Creates the three columns inside BeginInit/EndInit.
            /// </summary>
            public rm2vPartDataTable() {
                this.TableName = "rm2vPart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table-level settings without columns, so InitVars has to bind them.
            /// </summary>
            internal rm2vPartDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            internal global::System.Data.DataColumn partNumberColumn { get { return this.columnpartNumber; } }
            internal global::System.Data.DataColumn explicitDisposalScheduleChainIdColumn { get { return this.columnexplicitDisposalScheduleChainId; } }
            /// <summary>
            /// Typed positional access. The cast holds for every row this table creates.
            /// </summary>
            public rm2vPartRow this[int index] { get { return ((rm2vPartRow)(this.Rows[index])); } }
            /// <summary>
            /// Returns a new part table with its three columns built.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2vPartDataTable(); }
            /// <summary>
            /// A name lookup that fails leaves the field null.
            /// </summary>
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnpartNumber = base.Columns["partNumber"];
                this.columnexplicitDisposalScheduleChainId = base.Columns["explicitDisposalScheduleChainId"];
            }
            /// <summary>
            /// Ordinals are id 0, partNumber 1 and explicitDisposalScheduleChainId 2.
            /// </summary>
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnpartNumber = new global::System.Data.DataColumn("partNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartNumber);
                this.columnexplicitDisposalScheduleChainId = new global::System.Data.DataColumn("explicitDisposalScheduleChainId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexplicitDisposalScheduleChainId);
            }
            /// <summary>
            /// Returns a detached part row, cast safely through NewRowFromBuilder.
            /// </summary>
            public rm2vPartRow Newrm2vPartRow() { return ((rm2vPartRow)(this.NewRow())); }
            /// <summary>
            /// Adds the row to Rows with state Added.
            /// </summary>
            public void Addrm2vPartRow(rm2vPartRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2vPartRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2vPartRow); }
        }

        public partial class rm2vPartRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed back-reference to the part table.
            /// </summary>
            private rm2vPartDataTable tablerm2vPart;
            internal rm2vPartRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2vPart = ((rm2vPartDataTable)(this.Table));
            }
            public int id {
                get {
                    try { return ((int)(this[this.tablerm2vPart.idColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'id' in table 'rm2vPart' is DBNull.", e); }
                }
                set { this[this.tablerm2vPart.idColumn] = value; }
            }
            /// <summary>
            /// DBNull in partNumber becomes StrongTypingException. For example, a part merged with
            /// only id and chain id throws when partNumber is read.
            /// </summary>
            public int partNumber {
                get {
                    try { return ((int)(this[this.tablerm2vPart.partNumberColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'partNumber' in table 'rm2vPart' is DBNull.", e); }
                }
                set { this[this.tablerm2vPart.partNumberColumn] = value; }
            }
            /// <summary>
            /// The chain id is a plain int with no relation declared.
            /// </summary>
            public int explicitDisposalScheduleChainId {
                get {
                    try { return ((int)(this[this.tablerm2vPart.explicitDisposalScheduleChainIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'explicitDisposalScheduleChainId' in table 'rm2vPart' is DBNull.", e); }
                }
                set { this[this.tablerm2vPart.explicitDisposalScheduleChainIdColumn] = value; }
            }
        }

        public partial class rm2vRecordDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the record table, which has only an id and an explicit chain id.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnexplicitDisposalScheduleChainId;
            /// <summary>
            /// Builds the two columns inside BeginInit/EndInit.
            /// </summary>
            public rm2vRecordDataTable() {
                this.TableName = "rm2vRecord";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table settings only, leaving the column fields null until InitVars runs.
            /// </summary>
            internal rm2vRecordDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            internal global::System.Data.DataColumn explicitDisposalScheduleChainIdColumn { get { return this.columnexplicitDisposalScheduleChainId; } }
            /// <summary>
            /// Returns the typed record row at a position. An out-of-range index throws.
            /// </summary>
            public rm2vRecordRow this[int index] { get { return ((rm2vRecordRow)(this.Rows[index])); } }
            /// <summary>
            /// Produces a new record table with both columns in place.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2vRecordDataTable(); }
            /// <summary>
            /// Binds the two fields by name, leaving null for any that is absent.
            /// </summary>
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnexplicitDisposalScheduleChainId = base.Columns["explicitDisposalScheduleChainId"];
            }
            /// <summary>
            /// Ordinals are id 0 and explicitDisposalScheduleChainId 1.
            /// </summary>
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnexplicitDisposalScheduleChainId = new global::System.Data.DataColumn("explicitDisposalScheduleChainId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexplicitDisposalScheduleChainId);
            }
            /// <summary>
            /// Returns a detached record row.
            /// </summary>
            public rm2vRecordRow Newrm2vRecordRow() { return ((rm2vRecordRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row with state Added.
            /// </summary>
            public void Addrm2vRecordRow(rm2vRecordRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2vRecordRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2vRecordRow); }
        }

        public partial class rm2vRecordRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed back-reference used by the two properties below.
            /// </summary>
            private rm2vRecordDataTable tablerm2vRecord;
            internal rm2vRecordRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2vRecord = ((rm2vRecordDataTable)(this.Table));
            }
            /// <summary>
            /// DBNull in id surfaces as StrongTypingException, not as 0.
            /// </summary>
            public int id {
                get {
                    try { return ((int)(this[this.tablerm2vRecord.idColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'id' in table 'rm2vRecord' is DBNull.", e); }
                }
                set { this[this.tablerm2vRecord.idColumn] = value; }
            }
            /// <summary>
            /// A record with no explicit chain id throws StrongTypingException when this property
            /// is read.
            /// </summary>
            public int explicitDisposalScheduleChainId {
                get {
                    try { return ((int)(this[this.tablerm2vRecord.explicitDisposalScheduleChainIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'explicitDisposalScheduleChainId' in table 'rm2vRecord' is DBNull.", e); }
                }
                set { this[this.tablerm2vRecord.explicitDisposalScheduleChainIdColumn] = value; }
            }
        }

        public partial class rm2Part_RecordDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the part-record link table: two ints, with no key declared.
            /// </summary>
            private global::System.Data.DataColumn columnparentObjectId;
            private global::System.Data.DataColumn columnrecordId;
            /// <summary>
            /// Builds parentObjectId and recordId inside BeginInit/EndInit.
            /// </summary>
            public rm2Part_RecordDataTable() {
                this.TableName = "rm2Part_Record";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table settings only. Both column fields stay null until InitVars binds them.
            /// </summary>
            internal rm2Part_RecordDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// This table has no typed indexer, so rows come from Rows with a cast to
            /// rm2Part_RecordRow.
            /// </summary>
            internal global::System.Data.DataColumn parentObjectIdColumn { get { return this.columnparentObjectId; } }
            internal global::System.Data.DataColumn recordIdColumn { get { return this.columnrecordId; } }
            /// <summary>
            /// Gives DataTable a new link table with both columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2Part_RecordDataTable(); }
            /// <summary>
            /// Binds fields by name, and an absent name yields null.
            /// </summary>
            internal void InitVars() {
                this.columnparentObjectId = base.Columns["parentObjectId"];
                this.columnrecordId = base.Columns["recordId"];
            }
            /// <summary>
            /// Ordinals are parentObjectId 0 and recordId 1. With no unique constraint, the same
            /// pair can appear more than once.
            /// </summary>
            private void InitClass() {
                this.columnparentObjectId = new global::System.Data.DataColumn("parentObjectId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentObjectId);
                this.columnrecordId = new global::System.Data.DataColumn("recordId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrecordId);
            }
            /// <summary>
            /// Returns a detached link row.
            /// </summary>
            public rm2Part_RecordRow Newrm2Part_RecordRow() { return ((rm2Part_RecordRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row with state Added.
            /// </summary>
            public void Addrm2Part_RecordRow(rm2Part_RecordRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2Part_RecordRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2Part_RecordRow); }
        }

        public partial class rm2Part_RecordRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed back-reference to the link table.
            /// </summary>
            private rm2Part_RecordDataTable tablerm2Part_Record;
            internal rm2Part_RecordRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2Part_Record = ((rm2Part_RecordDataTable)(this.Table));
            }
            /// <summary>
            /// DBNull in parentObjectId is reported as StrongTypingException.
            /// </summary>
            public int parentObjectId {
                get {
                    try { return ((int)(this[this.tablerm2Part_Record.parentObjectIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'parentObjectId' in table 'rm2Part_Record' is DBNull.", e); }
                }
                set { this[this.tablerm2Part_Record.parentObjectIdColumn] = value; }
            }
            /// <summary>
            /// recordId is a plain int, and nothing ties it to rm2vRecord.id.
            /// </summary>
            public int recordId {
                get {
                    try { return ((int)(this[this.tablerm2Part_Record.recordIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'recordId' in table 'rm2Part_Record' is DBNull.", e); }
                }
                set { this[this.tablerm2Part_Record.recordIdColumn] = value; }
            }
        }

        public partial class rm2Part_DocumentDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the part-document link table of parentObjectId and documentId.
            /// </summary>
            private global::System.Data.DataColumn columnparentObjectId;
            private global::System.Data.DataColumn columndocumentId;
            /// <summary>
            /// Builds both columns inside BeginInit/EndInit.
            /// </summary>
            public rm2Part_DocumentDataTable() {
                this.TableName = "rm2Part_Document";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table settings only, with no columns.
            /// </summary>
            internal rm2Part_DocumentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// There is no typed indexer, so rows are read through Rows with a cast.
            /// </summary>
            internal global::System.Data.DataColumn parentObjectIdColumn { get { return this.columnparentObjectId; } }
            internal global::System.Data.DataColumn documentIdColumn { get { return this.columndocumentId; } }
            /// <summary>
            /// Returns a new part-document table with its two columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2Part_DocumentDataTable(); }
            /// <summary>
            /// Binds by name, and a missing column leaves null.
            /// </summary>
            internal void InitVars() {
                this.columnparentObjectId = base.Columns["parentObjectId"];
                this.columndocumentId = base.Columns["documentId"];
            }
            /// <summary>
            /// Ordinals are parentObjectId 0 and documentId 1. With no key, duplicate pairs are
            /// allowed.
            /// </summary>
            private void InitClass() {
                this.columnparentObjectId = new global::System.Data.DataColumn("parentObjectId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparentObjectId);
                this.columndocumentId = new global::System.Data.DataColumn("documentId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndocumentId);
            }
            /// <summary>
            /// Returns a detached part-document row.
            /// </summary>
            public rm2Part_DocumentRow Newrm2Part_DocumentRow() { return ((rm2Part_DocumentRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row with state Added.
            /// </summary>
            public void Addrm2Part_DocumentRow(rm2Part_DocumentRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2Part_DocumentRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2Part_DocumentRow); }
        }

        public partial class rm2Part_DocumentRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed back-reference used by this row's two properties.
            /// </summary>
            private rm2Part_DocumentDataTable tablerm2Part_Document;
            internal rm2Part_DocumentRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2Part_Document = ((rm2Part_DocumentDataTable)(this.Table));
            }
            /// <summary>
            /// DBNull in parentObjectId throws StrongTypingException.
            /// </summary>
            public int parentObjectId {
                get {
                    try { return ((int)(this[this.tablerm2Part_Document.parentObjectIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'parentObjectId' in table 'rm2Part_Document' is DBNull.", e); }
                }
                set { this[this.tablerm2Part_Document.parentObjectIdColumn] = value; }
            }
            /// <summary>
            /// documentId is an int with no relation to any table in this set.
            /// </summary>
            public int documentId {
                get {
                    try { return ((int)(this[this.tablerm2Part_Document.documentIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'documentId' in table 'rm2Part_Document' is DBNull.", e); }
                }
                set { this[this.tablerm2Part_Document.documentIdColumn] = value; }
            }
        }

        public partial class rm2DisposalScheduleChainDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Column fields for the disposal-schedule-chain table: id and name.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            /// <summary>
            /// Builds both columns inside BeginInit/EndInit.
            /// </summary>
            public rm2DisposalScheduleChainDataTable() {
                this.TableName = "rm2DisposalScheduleChain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies table-level settings only, so InitVars has to bind id and name.
            /// </summary>
            internal rm2DisposalScheduleChainDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// There is no typed indexer here, so rows are reached through Rows and cast to
            /// rm2DisposalScheduleChainRow.
            /// </summary>
            internal global::System.Data.DataColumn idColumn { get { return this.columnid; } }
            internal global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            /// <summary>
            /// Returns Rows.Count directly. After a merge that brought in three chain rows it
            /// returns 3, and on an empty table it returns 0.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Returns a fresh chain table with both columns built.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new rm2DisposalScheduleChainDataTable(); }
            /// <summary>
            /// Binds by name, and an absent column leaves null.
            /// </summary>
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
            }
            /// <summary>
            /// Ordinals are id 0 and name 1, both element-mapped.
            /// </summary>
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
            }
            /// <summary>
            /// Returns a detached chain row.
            /// </summary>
            public rm2DisposalScheduleChainRow Newrm2DisposalScheduleChainRow() { return ((rm2DisposalScheduleChainRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row with state Added, and throws if the row is already in a table.
            /// </summary>
            public void Addrm2DisposalScheduleChainRow(rm2DisposalScheduleChainRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new rm2DisposalScheduleChainRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(rm2DisposalScheduleChainRow); }
        }

        public partial class rm2DisposalScheduleChainRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed back-reference to the chain table.
            /// </summary>
            private rm2DisposalScheduleChainDataTable tablerm2DisposalScheduleChain;
            internal rm2DisposalScheduleChainRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerm2DisposalScheduleChain = ((rm2DisposalScheduleChainDataTable)(this.Table));
            }
            /// <summary>
            /// DBNull in id becomes StrongTypingException.
            /// </summary>
            public int id {
                get {
                    try { return ((int)(this[this.tablerm2DisposalScheduleChain.idColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'id' in table 'rm2DisposalScheduleChain' is DBNull.", e); }
                }
                set { this[this.tablerm2DisposalScheduleChain.idColumn] = value; }
            }
            /// <summary>
            /// A DBNull name also fails the string cast, because DBNull is not a string, and is
            /// rethrown as StrongTypingException instead of returning null.
            /// </summary>
            public string name {
                get {
                    try { return ((string)(this[this.tablerm2DisposalScheduleChain.nameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'name' in table 'rm2DisposalScheduleChain' is DBNull.", e); }
                }
                set { this[this.tablerm2DisposalScheduleChain.nameColumn] = value; }
            }
        }

    }

    /// <summary>The classification DataSet that two proxy methods return; the connector reads none of it.</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    public partial class RMClassificationDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Sets only the name. No tables or namespace are created, so whatever the base DataSet
        /// reads determines its contents.
        /// </summary>
        public RMClassificationDataSet() {
            this.DataSetName = "RMClassificationDataSet";
        }

        /// <summary>
        /// Serves the same role as the typed set's schema method, but adds nothing to xs and leaves
        /// the xs:any open to any namespace.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // An xs:any with default settings accepts elements from any namespace, so the member's
            // content is not constrained by a schema.
            sequence.Items.Add(new global::System.Xml.Schema.XmlSchemaAny());
            type.Particle = sequence;
            return type;
        }
    }
}
