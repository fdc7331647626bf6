// The DMDataSet members that DMDataSet.cs, DMDataSet.Serialization.cs and DMDataSet.Initialization.cs name
// but no file holds: the table classes (all of them for the schema code; the columns, rows and row members
// only of the tables the connector uses, as the connector uses them), the remaining table properties,
// SchemaChanged and GetTypedDataSetSchema.
namespace Mitanor.Connectors.V51.MitanorDMWS {

    public partial class DMDataSet {
        /// <summary>
        /// The table properties here return the cached table field as it stands and never look the
        /// table up by name in Tables. Each one therefore shows whatever its field was last set to.
        /// If a table with the same name replaces it in Tables and the field is not updated, these
        /// properties go on returning the old object.
        /// </summary>
        public CONTENT_TERMSDataTable CONTENT_TERMS { get { return this.tableCONTENT_TERMS; } }
        public DOCUMENTSDataTable DOCUMENTS { get { return this.tableDOCUMENTS; } }
        public DOCUMENT_CASCADEFAILURESDataTable DOCUMENT_CASCADEFAILURES { get { return this.tableDOCUMENT_CASCADEFAILURES; } }
        public DOCUMENT_CUSTOMPROPSDataTable DOCUMENT_CUSTOMPROPS { get { return this.tableDOCUMENT_CUSTOMPROPS; } }
        public DOCUMENT_KEYWORDSDataTable DOCUMENT_KEYWORDS { get { return this.tableDOCUMENT_KEYWORDS; } }
        public DOCUMENT_POLICIESDataTable DOCUMENT_POLICIES { get { return this.tableDOCUMENT_POLICIES; } }
        public DOCUMENT_REFERENCEPATHSDataTable DOCUMENT_REFERENCEPATHS { get { return this.tableDOCUMENT_REFERENCEPATHS; } }
        public GROUPSDataTable GROUPS { get { return this.tableGROUPS; } }
        public GROUP_CUSTOMPROPSDataTable GROUP_CUSTOMPROPS { get { return this.tableGROUP_CUSTOMPROPS; } }
        public HITHIGHLIGHTINFODataTable HITHIGHLIGHTINFO { get { return this.tableHITHIGHLIGHTINFO; } }
        public HITHIGHLIGHTTABLESDataTable HITHIGHLIGHTTABLES { get { return this.tableHITHIGHLIGHTTABLES; } }
        public INDEXACTIONDataTable INDEXACTION { get { return this.tableINDEXACTION; } }
        public KEYWORDSDataTable KEYWORDS { get { return this.tableKEYWORDS; } }
        public LOCKSDataTable LOCKS { get { return this.tableLOCKS; } }
        public LOCK_CUSTOMPROPSDataTable LOCK_CUSTOMPROPS { get { return this.tableLOCK_CUSTOMPROPS; } }
        public LOOKUPSDataTable LOOKUPS { get { return this.tableLOOKUPS; } }
        public LOOKUP_VALUESDataTable LOOKUP_VALUES { get { return this.tableLOOKUP_VALUES; } }
        public POLICIESDataTable POLICIES { get { return this.tablePOLICIES; } }
        public PROPERTYDEFSDataTable PROPERTYDEFS { get { return this.tablePROPERTYDEFS; } }
        public PROPERTY_OPSDataTable PROPERTY_OPS { get { return this.tablePROPERTY_OPS; } }
        public PROPERTY_TERMSDataTable PROPERTY_TERMS { get { return this.tablePROPERTY_TERMS; } }
        public RELATIONSHIPSDataTable RELATIONSHIPS { get { return this.tableRELATIONSHIPS; } }
        public RELATIONSHIPS_EXTRADataTable RELATIONSHIPS_EXTRA { get { return this.tableRELATIONSHIPS_EXTRA; } }
        public RENDITIONDEFSDataTable RENDITIONDEFS { get { return this.tableRENDITIONDEFS; } }
        public RENDITIONSDataTable RENDITIONS { get { return this.tableRENDITIONS; } }
        public RENDITIONS_EXTRADataTable RENDITIONS_EXTRA { get { return this.tableRENDITIONS_EXTRA; } }
        public RESULTDEFSDataTable RESULTDEFS { get { return this.tableRESULTDEFS; } }
        public SEARCH_CONTAINERSDataTable SEARCH_CONTAINERS { get { return this.tableSEARCH_CONTAINERS; } }
        public SEARCH_GROUPSDataTable SEARCH_GROUPS { get { return this.tableSEARCH_GROUPS; } }
        public SEARCH_KEYWORDSDataTable SEARCH_KEYWORDS { get { return this.tableSEARCH_KEYWORDS; } }
        public SEARCH_RENDITIONDEFSDataTable SEARCH_RENDITIONDEFS { get { return this.tableSEARCH_RENDITIONDEFS; } }
        public SEARCHRESULTS_CONTAINERSDataTable SEARCHRESULTS_CONTAINERS { get { return this.tableSEARCHRESULTS_CONTAINERS; } }
        public SEARCHRESULTS_DOCUMENTSDataTable SEARCHRESULTS_DOCUMENTS { get { return this.tableSEARCHRESULTS_DOCUMENTS; } }
        public SEARCHRESULTS_GROUPSDataTable SEARCHRESULTS_GROUPS { get { return this.tableSEARCHRESULTS_GROUPS; } }
        public SEARCHRESULTS_USERSDataTable SEARCHRESULTS_USERS { get { return this.tableSEARCHRESULTS_USERS; } }
        public STOREDSEARCHESDataTable STOREDSEARCHES { get { return this.tableSTOREDSEARCHES; } }
        public SYSTEMINFODataTable SYSTEMINFO { get { return this.tableSYSTEMINFO; } }
        public USERSDataTable USERS { get { return this.tableUSERS; } }
        public USER_CUSTOMPROPSDataTable USER_CUSTOMPROPS { get { return this.tableUSER_CUSTOMPROPS; } }
        public VERSIONSDataTable VERSIONS { get { return this.tableVERSIONS; } }
        public VERSION_CUSTOMPROPSDataTable VERSION_CUSTOMPROPS { get { return this.tableVERSION_CUSTOMPROPS; } }
        public STOREDSEARCHES_EXTRADataTable STOREDSEARCHES_EXTRA { get { return this.tableSTOREDSEARCHES_EXTRA; } }
        public VERSIONS_EXTRADataTable VERSIONS_EXTRA { get { return this.tableVERSIONS_EXTRA; } }
        public VERSIONS_SIGNATURESDataTable VERSIONS_SIGNATURES { get { return this.tableVERSIONS_SIGNATURES; } }
        /// <summary>
        /// The four K-prefixed tables and KEDCCONFIG follow the same pattern as the rest: a field
        /// read, no lookup. Their row classes have no columns, so the property is the only typed
        /// handle the data set gives on them.
        /// </summary>
        public KOTHERSYSTEMDataTable KOTHERSYSTEM { get { return this.tableKOTHERSYSTEM; } }
        public KREPLICATETOSLAVEDataTable KREPLICATETOSLAVE { get { return this.tableKREPLICATETOSLAVE; } }
        public KUNRESOLVEDGROUPACCOUNTSDataTable KUNRESOLVEDGROUPACCOUNTS { get { return this.tableKUNRESOLVEDGROUPACCOUNTS; } }
        public KUNRESOLVEDUSERACCOUNTSDataTable KUNRESOLVEDUSERACCOUNTS { get { return this.tableKUNRESOLVEDUSERACCOUNTS; } }
        public KEDCCONFIGDataTable KEDCCONFIG { get { return this.tableKEDCCONFIG; } }
        public RELATIONSHIP_CLASSESDataTable RELATIONSHIP_CLASSES { get { return this.tableRELATIONSHIP_CLASSES; } }

        /// <summary>
        /// The (sender, CollectionChangeEventArgs) signature fits a CollectionChangeEventHandler,
        /// such as the one a DataTableCollection raises when its tables change. Only a Remove
        /// action leads to InitVars, so adding a table or a Refresh event does nothing here. Only a
        /// removal makes the data set run InitVars again.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// Builds the XML schema type that stands for the whole typed data set when it is exposed
        /// through a schema set. The type's content is one xs:sequence holding a single xs:any
        /// wildcard limited to the data set's namespace. Any element from that namespace is
        /// accepted in that position. The detailed element definitions are put into the schema set
        /// itself, not into the returned type.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh DMDataSet is built on each call only to read its Namespace and its
            // serializable schema. So every call costs one full data set construction, including
            // all of its tables.
            DMDataSet ds = new DMDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // Restricting the wildcard to ds.Namespace means elements from any other namespace
            // fail validation against this type, even if their names match the table names.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // GetSchemaSerializable is the DataSet hook that yields the schema the data set writes
            // when serialized. Its TargetNamespace is the key used for the duplicate check that
            // follows.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // XmlSchemaSet.Contains checks by target namespace only. On a second call with the
            // same set, for example, the namespace is already present and nothing is added, so the
            // set never holds two schemas for it. A different schema already registered under that
            // namespace is kept rather than replaced.
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                xs.Add(dsSchema);
            }
            // The caller gets only the wrapper type with its wildcard. Validation of the real
            // table elements depends on the schema that was added to xs just above.
            return type;
        }

        public partial class ACCESSCONTROLDataTable : global::System.Data.DataTable {
            /// <summary>
            /// These five column fields are what the row accessors index with. InitClass fills them
            /// when the table is built from scratch, and InitVars fills them by name lookup in
            /// Columns. Both must set them, or the typed accessors have no column to read.
            /// </summary>
            private global::System.Data.DataColumn columnobjectId;
            private global::System.Data.DataColumn columnobjectType;
            private global::System.Data.DataColumn columnuserId;
            private global::System.Data.DataColumn columngroupId;
            private global::System.Data.DataColumn columnpermission;
            /// <summary>
            /// Names the table "ACCESSCONTROL", the key that DataSet.Tables[string] and XML element
            /// naming go by. It then wraps InitClass in BeginInit/EndInit, so the five columns are
            /// added within one initialization span of the table.
            /// </summary>
            public ACCESSCONTROLDataTable() {
                this.TableName = "ACCESSCONTROL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies only table-level settings from the given table: name, case sensitivity,
            /// locale, XML namespace and prefix, and minimum capacity. No columns or rows come
            /// across and InitClass is not run. The column fields stay null until InitVars finds
            /// columns of the expected names in Columns.
            /// </summary>
            internal ACCESSCONTROLDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Internal column accessors let ACCESSCONTROLRow reach its columns by reference rather
            /// than by name. Each returns the field as cached, so a null field passes straight
            /// through to the row's indexer.
            /// </summary>
            internal global::System.Data.DataColumn objectIdColumn { get { return this.columnobjectId; } }
            internal global::System.Data.DataColumn objectTypeColumn { get { return this.columnobjectType; } }
            internal global::System.Data.DataColumn userIdColumn { get { return this.columnuserId; } }
            internal global::System.Data.DataColumn groupIdColumn { get { return this.columngroupId; } }
            internal global::System.Data.DataColumn permissionColumn { get { return this.columnpermission; } }
            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so a clone of this table comes back as
            /// an ACCESSCONTROLDataTable with its columns built by the public constructor, not as a
            /// plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new ACCESSCONTROLDataTable(); }
            /// <summary>
            /// Rebinds the column fields by name against columns that already exist in
            /// base.Columns. The names must match those InitClass uses: "objectId", "objectType",
            /// "userId", "groupId", "permission". Any name with no matching column gives a null
            /// field.
            /// </summary>
            internal void InitVars() {
                this.columnobjectId = base.Columns["objectId"];
                this.columnobjectType = base.Columns["objectType"];
                this.columnuserId = base.Columns["userId"];
                this.columngroupId = base.Columns["groupId"];
                this.columnpermission = base.Columns["permission"];
            }
            /// <summary>
            /// Adds the columns in this order, which fixes their ordinals: objectId 0, objectType
            /// 1, userId 2, groupId 3, permission 4. The ids are uint (0 to 4294967295) and
            /// objectType and permission are byte (0 to 255). MappingType.Element makes each one
            /// serialize as a child element of the row.
            /// </summary>
            private void InitClass() {
                this.columnobjectId = new global::System.Data.DataColumn("objectId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobjectId);
                this.columnobjectType = new global::System.Data.DataColumn("objectType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobjectType);
                this.columnuserId = new global::System.Data.DataColumn("userId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuserId);
                this.columngroupId = new global::System.Data.DataColumn("groupId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupId);
                this.columnpermission = new global::System.Data.DataColumn("permission", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpermission);
            }
            /// <summary>
            /// NewRow builds its row through the NewRowFromBuilder override below, which is why the
            /// cast to ACCESSCONTROLRow succeeds. The new row is detached and every column holds
            /// DBNull until it is set, because no column here has a default value.
            /// </summary>
            public ACCESSCONTROLRow NewACCESSCONTROLRow() { return ((ACCESSCONTROLRow)(this.NewRow())); }
            /// <summary>
            /// Rows.Add attaches the row and gives it the Added state. A row that already belongs
            /// to a table makes Rows.Add throw ArgumentException, so each row can be added only
            /// once.
            /// </summary>
            public void AddACCESSCONTROLRow(ACCESSCONTROLRow row) { this.Rows.Add(row); }
            /// <summary>
            /// This override is the single place where rows of this table get their typed class.
            /// Without it, NewRow would return plain DataRow objects and the casts in
            /// NewACCESSCONTROLRow and the row constructor would fail.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ACCESSCONTROLRow(builder); }
            /// <summary>
            /// Tells the DataTable base which row class this table produces, for example when the
            /// base class makes arrays of rows.
            /// </summary>
            protected override global::System.Type GetRowType() { return typeof(ACCESSCONTROLRow); }
        }

        public partial class ACCESSCONTROLRow : global::System.Data.DataRow {
            /// <summary>
            /// Caches the owning typed table so each property reaches its column through the
            /// table's accessor properties, without a name lookup on every read or write.
            /// </summary>
            private ACCESSCONTROLDataTable tableACCESSCONTROL;
            /// <summary>
            /// The cast relies on the row being built for an ACCESSCONTROLDataTable, as
            /// NewRowFromBuilder does. If the row were built for any other table, the cast would
            /// throw InvalidCastException here.
            /// </summary>
            internal ACCESSCONTROLRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableACCESSCONTROL = ((ACCESSCONTROLDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes the stored value to uint. A column that holds DBNull, as every column of a
            /// new row does, cannot be unboxed. The InvalidCastException is then rethrown as
            /// StrongTypingException with the original exception inside. For example, reading
            /// objectId on a fresh row before setting it throws.
            /// </summary>
            public uint objectId {
                get {
                    try { return ((uint)(this[this.tableACCESSCONTROL.objectIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'objectId' in table 'ACCESSCONTROL' is DBNull.", e); }
                }
                // Setting stores a boxed uint in a uint column, so no conversion takes place.
                // objectId and objectType have no Set...Null helper, so once set they can only be
                // given other values through these properties.
                set { this[this.tableACCESSCONTROL.objectIdColumn] = value; }
            }
            /// <summary>
            /// Same unboxing path as objectId, but to byte. The property type limits writes to 0
            /// through 255, matching the byte column made in InitClass.
            /// </summary>
            public byte objectType {
                get {
                    try { return ((byte)(this[this.tableACCESSCONTROL.objectTypeColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'objectType' in table 'ACCESSCONTROL' is DBNull.", e); }
                }
                set { this[this.tableACCESSCONTROL.objectTypeColumn] = value; }
            }
            /// <summary>
            /// userId can be cleared and tested through IsuserIdNull and SetuserIdNull below. Call
            /// IsuserIdNull first whenever the value may be absent, because this getter throws
            /// StrongTypingException on DBNull.
            /// </summary>
            public uint userId {
                get {
                    try { return ((uint)(this[this.tableACCESSCONTROL.userIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'userId' in table 'ACCESSCONTROL' is DBNull.", e); }
                }
                set { this[this.tableACCESSCONTROL.userIdColumn] = value; }
            }
            /// <summary>
            /// groupId behaves like userId: a uint column with null helpers. A row may carry either
            /// id, both, or neither, and reading an unset one throws.
            /// </summary>
            public uint groupId {
                get {
                    try { return ((uint)(this[this.tableACCESSCONTROL.groupIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'groupId' in table 'ACCESSCONTROL' is DBNull.", e); }
                }
                set { this[this.tableACCESSCONTROL.groupIdColumn] = value; }
            }
            /// <summary>
            /// permission is a byte with no null helper here. It must be assigned before it is
            /// read, or the getter throws StrongTypingException as for the other columns.
            /// </summary>
            public byte permission {
                get {
                    try { return ((byte)(this[this.tableACCESSCONTROL.permissionColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'permission' in table 'ACCESSCONTROL' is DBNull.", e); }
                }
                set { this[this.tableACCESSCONTROL.permissionColumn] = value; }
            }
            /// <summary>
            /// Tests for DBNull through DataRow.IsNull without unboxing, so it never throws for a
            /// missing value. After SetuserIdNull, for example, this returns true and the userId
            /// getter would throw.
            /// </summary>
            public bool IsuserIdNull() { return this.IsNull(this.tableACCESSCONTROL.userIdColumn); }
            /// <summary>
            /// Convert.DBNull is DBNull.Value. Storing it makes the column read as null for
            /// IsuserIdNull and makes the typed getter throw.
            /// </summary>
            public void SetuserIdNull() { this[this.tableACCESSCONTROL.userIdColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Same null test as IsuserIdNull, for groupId. Use it before reading groupId on rows
            /// where it may not have been set.
            /// </summary>
            public bool IsgroupIdNull() { return this.IsNull(this.tableACCESSCONTROL.groupIdColumn); }
            /// <summary>
            /// Clears groupId back to DBNull, the same state a freshly created row starts in.
            /// </summary>
            public void SetgroupIdNull() { this[this.tableACCESSCONTROL.groupIdColumn] = global::System.Convert.DBNull; }
        }

        public partial class ACTIVITIESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the "ACTIVITIES" table with no columns, since InitClass adds none. Right
            /// after construction Columns.Count is 0. With no NewRowFromBuilder override, NewRow on
            /// this table gives a plain DataRow.
            /// </summary>
            public ACTIVITIESDataTable() {
                this.TableName = "ACTIVITIES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the table-level settings only. Because this class defines no columns of its
            /// own, the result is an empty shell with the source's name and options.
            /// </summary>
            internal ACTIVITIESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clone and Copy still produce an ACTIVITIESDataTable through this override, even
            /// though the table has no typed columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new ACTIVITIESDataTable(); }
            /// <summary>
            /// Empty: there are no column fields to rebind, so running it after a schema change has
            /// no effect for this table.
            /// </summary>
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CATEGORIESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// CATEGORIES keeps two columns: a uint id and a string title. Neither has a null
            /// helper, so both must be set before they are read.
            /// </summary>
            private global::System.Data.DataColumn columnPROP_categoryId;
            private global::System.Data.DataColumn columnPROP_title;
            /// <summary>
            /// Named "CATEGORIES". Its two columns are created inside BeginInit/EndInit, the same
            /// way the other populated tables do it.
            /// </summary>
            public CATEGORIESDataTable() {
                this.TableName = "CATEGORIES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// As in the other tables, the copy takes no columns, so PROP_categoryIdColumn and
            /// PROP_titleColumn stay null until InitVars finds columns with those exact names.
            /// </summary>
            internal CATEGORIESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn PROP_categoryIdColumn { get { return this.columnPROP_categoryId; } }
            internal global::System.Data.DataColumn PROP_titleColumn { get { return this.columnPROP_title; } }
            /// <summary>
            /// Count is Rows.Count, so an empty table gives 0. Rows marked Deleted but not yet
            /// accepted are still counted, because they remain in Rows until AcceptChanges.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Clones come back as CATEGORIESDataTable with both columns already in place, built by
            /// the public constructor.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CATEGORIESDataTable(); }
            /// <summary>
            /// Looks up "PROP_categoryId" and "PROP_title" by name. A missing column leaves its
            /// field null.
            /// </summary>
            internal void InitVars() {
                this.columnPROP_categoryId = base.Columns["PROP_categoryId"];
                this.columnPROP_title = base.Columns["PROP_title"];
            }
            /// <summary>
            /// Column ordinals come out as PROP_categoryId 0 and PROP_title 1. The id is uint, so
            /// negative ids cannot be stored.
            /// </summary>
            private void InitClass() {
                this.columnPROP_categoryId = new global::System.Data.DataColumn("PROP_categoryId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_categoryId);
                this.columnPROP_title = new global::System.Data.DataColumn("PROP_title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_title);
            }
            /// <summary>
            /// Returns a detached CATEGORIESRow in which both values are DBNull until they are
            /// assigned.
            /// </summary>
            public CATEGORIESRow NewCATEGORIESRow() { return ((CATEGORIESRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row to this table. A row that already belongs to a table is rejected by
            /// Rows.Add with ArgumentException.
            /// </summary>
            public void AddCATEGORIESRow(CATEGORIESRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes every row of this table a CATEGORIESRow, which the casts in NewCATEGORIESRow
            /// and in the row constructor depend on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CATEGORIESRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CATEGORIESRow); }
        }

        public partial class CATEGORIESRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner, through which both properties find their columns.
            /// </summary>
            private CATEGORIESDataTable tableCATEGORIES;
            /// <summary>
            /// The cast holds for rows created by CATEGORIESDataTable.NewRowFromBuilder. A builder
            /// from another table would make it throw InvalidCastException.
            /// </summary>
            internal CATEGORIESRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCATEGORIES = ((CATEGORIESDataTable)(this.Table));
            }
            /// <summary>
            /// Throws StrongTypingException if the id is DBNull, which on a new row means it has
            /// not been set yet.
            /// </summary>
            public uint PROP_categoryId {
                get {
                    try { return ((uint)(this[this.tableCATEGORIES.PROP_categoryIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_categoryId' in table 'CATEGORIES' is DBNull.", e); }
                }
                set { this[this.tableCATEGORIES.PROP_categoryIdColumn] = value; }
            }
            /// <summary>
            /// Casting DBNull to string fails as well, so an unset title throws rather than
            /// returning null. There is no IsPROP_titleNull helper to test it first.
            /// </summary>
            public string PROP_title {
                get {
                    try { return ((string)(this[this.tableCATEGORIES.PROP_titleColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_title' in table 'CATEGORIES' is DBNull.", e); }
                }
                set { this[this.tableCATEGORIES.PROP_titleColumn] = value; }
            }
        }

        public partial class CATEGORIES_EXTRADataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CATEGORIES_EXTRA" is built with no columns, so Columns.Count is 0 and the table
            /// holds only its name and default settings.
            /// </summary>
            public CATEGORIES_EXTRADataTable() {
                this.TableName = "CATEGORIES_EXTRA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies TableName, CaseSensitive, Locale, Namespace, Prefix and MinimumCapacity from
            /// the source, and nothing else.
            /// </summary>
            internal CATEGORIES_EXTRADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Gives Clone and Copy a CATEGORIES_EXTRADataTable instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CATEGORIES_EXTRADataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CONTAINERSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// CONTAINERS holds a uint container id and a string title. It is the only table here
            /// with both a row indexer and a remove method.
            /// </summary>
            private global::System.Data.DataColumn columnPROP_containerId;
            private global::System.Data.DataColumn columnPROP_W_title;
            /// <summary>
            /// Named "CONTAINERS", with its two columns added inside the BeginInit/EndInit pair.
            /// </summary>
            public CONTAINERSDataTable() {
                this.TableName = "CONTAINERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copy constructor: settings only. The column fields stay null until InitVars.
            /// </summary>
            internal CONTAINERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn PROP_containerIdColumn { get { return this.columnPROP_containerId; } }
            internal global::System.Data.DataColumn PROP_W_titleColumn { get { return this.columnPROP_W_title; } }
            /// <summary>
            /// Rows.Count, so deleted-but-unaccepted rows are included, and an empty table gives 0.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Casts Rows[index] to CONTAINERSRow. Valid indexes run from 0 to Count - 1. Any other
            /// index makes DataRowCollection throw IndexOutOfRangeException: with 3 rows, for
            /// example, this[3] throws and this[2] is the last row.
            /// </summary>
            public CONTAINERSRow this[int index] { get { return ((CONTAINERSRow)(this.Rows[index])); } }
            /// <summary>
            /// Clone and Copy return a CONTAINERSDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINERSDataTable(); }
            /// <summary>
            /// Binds the fields to "PROP_containerId" and "PROP_W_title". A missing name gives a
            /// null field.
            /// </summary>
            internal void InitVars() {
                this.columnPROP_containerId = base.Columns["PROP_containerId"];
                this.columnPROP_W_title = base.Columns["PROP_W_title"];
            }
            /// <summary>
            /// Ordinals: PROP_containerId 0, PROP_W_title 1.
            /// </summary>
            private void InitClass() {
                this.columnPROP_containerId = new global::System.Data.DataColumn("PROP_containerId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_containerId);
                this.columnPROP_W_title = new global::System.Data.DataColumn("PROP_W_title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_W_title);
            }
            /// <summary>
            /// Returns a detached typed row in which both values are DBNull.
            /// </summary>
            public CONTAINERSRow NewCONTAINERSRow() { return ((CONTAINERSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. Adding the same row twice, or a row that belongs to another table,
            /// throws ArgumentException.
            /// </summary>
            public void AddCONTAINERSRow(CONTAINERSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once. Unlike row.Delete, it
            /// leaves no Deleted row behind for change tracking, so the removal cannot later be
            /// seen through GetChanges.
            /// </summary>
            public void RemoveCONTAINERSRow(CONTAINERSRow row) { this.Rows.Remove(row); }
            /// <summary>
            /// Makes every row of this table a CONTAINERSRow, which the indexer's cast depends on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CONTAINERSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CONTAINERSRow); }
        }

        public partial class CONTAINERSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owning table for the two column accessors.
            /// </summary>
            private CONTAINERSDataTable tableCONTAINERS;
            /// <summary>
            /// The cast assumes the builder came from a CONTAINERSDataTable, as NewRowFromBuilder
            /// guarantees.
            /// </summary>
            internal CONTAINERSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCONTAINERS = ((CONTAINERSDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes to uint. DBNull, or any value that is not a boxed uint, ends in
            /// StrongTypingException.
            /// </summary>
            public uint PROP_containerId {
                get {
                    try { return ((uint)(this[this.tableCONTAINERS.PROP_containerIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_containerId' in table 'CONTAINERS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINERS.PROP_containerIdColumn] = value; }
            }
            /// <summary>
            /// There is no null helper for the title, so an unset PROP_W_title throws on read
            /// rather than returning null.
            /// </summary>
            public string PROP_W_title {
                get {
                    try { return ((string)(this[this.tableCONTAINERS.PROP_W_titleColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_W_title' in table 'CONTAINERS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINERS.PROP_W_titleColumn] = value; }
            }
        }

        public partial class CONTAINER_CASCADEFAILURESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CONTAINER_CASCADEFAILURES" has no columns. The data set exposes it through its
            /// property, but this class gives it no typed rows.
            /// </summary>
            public CONTAINER_CASCADEFAILURESDataTable() {
                this.TableName = "CONTAINER_CASCADEFAILURES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copy constructor: the table-level settings only, and no columns to follow them.
            /// </summary>
            internal CONTAINER_CASCADEFAILURESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clones of this column-less table remain CONTAINER_CASCADEFAILURESDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINER_CASCADEFAILURESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CONTAINER_CHILDCONTAINERSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CONTAINER_CHILDCONTAINERS" is built empty. Rows made through NewRow are untyped
            /// DataRow objects with no cells.
            /// </summary>
            public CONTAINER_CHILDCONTAINERSDataTable() {
                this.TableName = "CONTAINER_CHILDCONTAINERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// The source table's columns are not copied, so the new table is as empty as one built
            /// by the public constructor.
            /// </summary>
            internal CONTAINER_CHILDCONTAINERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINER_CHILDCONTAINERSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CONTAINER_CONTAINERREFSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CONTAINER_CONTAINERREFS" has no columns. InitClass inside the BeginInit/EndInit
            /// span does nothing.
            /// </summary>
            public CONTAINER_CONTAINERREFSDataTable() {
                this.TableName = "CONTAINER_CONTAINERREFS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the name, case sensitivity, locale, namespace, prefix and minimum capacity,
            /// and no schema.
            /// </summary>
            internal CONTAINER_CONTAINERREFSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clone and Copy yield a CONTAINER_CONTAINERREFSDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINER_CONTAINERREFSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CONTAINER_CUSTOMPROPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Five columns: a name, a string named valueColumn, and three typed value slots (date,
            /// 64-bit number, text). The three value slots have null helpers so that unused ones
            /// can be left as DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnpropertyName;
            private global::System.Data.DataColumn columnvalueColumn;
            private global::System.Data.DataColumn columndateValue;
            private global::System.Data.DataColumn columnnumValue;
            private global::System.Data.DataColumn columntextValue;
            /// <summary>
            /// Named "CONTAINER_CUSTOMPROPS". Its five columns are added between BeginInit and
            /// EndInit.
            /// </summary>
            public CONTAINER_CUSTOMPROPSDataTable() {
                this.TableName = "CONTAINER_CUSTOMPROPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only. All five column fields stay null until InitVars finds
            /// matching names.
            /// </summary>
            internal CONTAINER_CUSTOMPROPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Internal accessors for the row class. Each returns the cached field, null if it was
            /// never bound.
            /// </summary>
            internal global::System.Data.DataColumn propertyNameColumn { get { return this.columnpropertyName; } }
            internal global::System.Data.DataColumn valueColumnColumn { get { return this.columnvalueColumn; } }
            internal global::System.Data.DataColumn dateValueColumn { get { return this.columndateValue; } }
            internal global::System.Data.DataColumn numValueColumn { get { return this.columnnumValue; } }
            internal global::System.Data.DataColumn textValueColumn { get { return this.columntextValue; } }
            /// <summary>
            /// Clones are typed CONTAINER_CUSTOMPROPSDataTable objects with all five columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINER_CUSTOMPROPSDataTable(); }
            /// <summary>
            /// Rebinds by the names "propertyName", "valueColumn", "dateValue", "numValue" and
            /// "textValue". Any of them missing gives a null field.
            /// </summary>
            internal void InitVars() {
                this.columnpropertyName = base.Columns["propertyName"];
                this.columnvalueColumn = base.Columns["valueColumn"];
                this.columndateValue = base.Columns["dateValue"];
                this.columnnumValue = base.Columns["numValue"];
                this.columntextValue = base.Columns["textValue"];
            }
            /// <summary>
            /// Ordinals are propertyName 0, valueColumn 1, dateValue 2, numValue 3, textValue 4.
            /// numValue is long, so it holds values from -9223372036854775808 to
            /// 9223372036854775807, unlike the uint ids elsewhere.
            /// </summary>
            private void InitClass() {
                this.columnpropertyName = new global::System.Data.DataColumn("propertyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpropertyName);
                this.columnvalueColumn = new global::System.Data.DataColumn("valueColumn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalueColumn);
                this.columndateValue = new global::System.Data.DataColumn("dateValue", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateValue);
                this.columnnumValue = new global::System.Data.DataColumn("numValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumValue);
                this.columntextValue = new global::System.Data.DataColumn("textValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntextValue);
            }
            /// <summary>
            /// The new row starts with all five values DBNull. The typed value slots can stay that
            /// way, since they can be tested with the Is...Null helpers.
            /// </summary>
            public CONTAINER_CUSTOMPROPSRow NewCONTAINER_CUSTOMPROPSRow() { return ((CONTAINER_CUSTOMPROPSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. A row already in a table makes Rows.Add throw ArgumentException.
            /// </summary>
            public void AddCONTAINER_CUSTOMPROPSRow(CONTAINER_CUSTOMPROPSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows CONTAINER_CUSTOMPROPSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CONTAINER_CUSTOMPROPSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CONTAINER_CUSTOMPROPSRow); }
        }

        public partial class CONTAINER_CUSTOMPROPSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner through which the five properties reach their columns.
            /// </summary>
            private CONTAINER_CUSTOMPROPSDataTable tableCONTAINER_CUSTOMPROPS;
            /// <summary>
            /// The cast depends on the row being built by CONTAINER_CUSTOMPROPSDataTable.
            /// </summary>
            internal CONTAINER_CUSTOMPROPSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCONTAINER_CUSTOMPROPS = ((CONTAINER_CUSTOMPROPSDataTable)(this.Table));
            }
            /// <summary>
            /// propertyName has no null helper and throws StrongTypingException if it is unset.
            /// </summary>
            public string propertyName {
                get {
                    try { return ((string)(this[this.tableCONTAINER_CUSTOMPROPS.propertyNameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'propertyName' in table 'CONTAINER_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINER_CUSTOMPROPS.propertyNameColumn] = value; }
            }
            /// <summary>
            /// valueColumn is a plain string column without a null helper. Read it only after it
            /// has been assigned.
            /// </summary>
            public string valueColumn {
                get {
                    try { return ((string)(this[this.tableCONTAINER_CUSTOMPROPS.valueColumnColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'valueColumn' in table 'CONTAINER_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINER_CUSTOMPROPS.valueColumnColumn] = value; }
            }
            /// <summary>
            /// The unboxing to DateTime fails on DBNull. Test IsdateValueNull first for rows where
            /// the date slot is not used.
            /// </summary>
            public global::System.DateTime dateValue {
                get {
                    try { return ((global::System.DateTime)(this[this.tableCONTAINER_CUSTOMPROPS.dateValueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'dateValue' in table 'CONTAINER_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINER_CUSTOMPROPS.dateValueColumn] = value; }
            }
            /// <summary>
            /// numValue unboxes to long. A DBNull value throws, so check IsnumValueNull first when
            /// the slot may be empty.
            /// </summary>
            public long numValue {
                get {
                    try { return ((long)(this[this.tableCONTAINER_CUSTOMPROPS.numValueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'numValue' in table 'CONTAINER_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINER_CUSTOMPROPS.numValueColumn] = value; }
            }
            /// <summary>
            /// textValue throws on DBNull like the other getters. IstextValueNull tells an unset
            /// value apart from an empty string.
            /// </summary>
            public string textValue {
                get {
                    try { return ((string)(this[this.tableCONTAINER_CUSTOMPROPS.textValueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'textValue' in table 'CONTAINER_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINER_CUSTOMPROPS.textValueColumn] = value; }
            }
            /// <summary>
            /// These three pairs let a row hold a value in some of the date, number and text slots
            /// and DBNull in the others. For example, after SetdateValueNull, IsdateValueNull
            /// returns true and dateValue throws.
            /// </summary>
            public bool IsdateValueNull() { return this.IsNull(this.tableCONTAINER_CUSTOMPROPS.dateValueColumn); }
            /// <summary>
            /// Stores DBNull.Value in dateValue, the same state a new row starts in.
            /// </summary>
            public void SetdateValueNull() { this[this.tableCONTAINER_CUSTOMPROPS.dateValueColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// Tests numValue for DBNull without unboxing, so it never throws.
            /// </summary>
            public bool IsnumValueNull() { return this.IsNull(this.tableCONTAINER_CUSTOMPROPS.numValueColumn); }
            /// <summary>
            /// Clears numValue to DBNull.
            /// </summary>
            public void SetnumValueNull() { this[this.tableCONTAINER_CUSTOMPROPS.numValueColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// True only when textValue is DBNull. An empty string counts as a value.
            /// </summary>
            public bool IstextValueNull() { return this.IsNull(this.tableCONTAINER_CUSTOMPROPS.textValueColumn); }
            /// <summary>
            /// Clears textValue to DBNull.
            /// </summary>
            public void SettextValueNull() { this[this.tableCONTAINER_CUSTOMPROPS.textValueColumn] = global::System.Convert.DBNull; }
        }

        public partial class CONTAINER_DOCUMENTREFSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Two uint columns linking a container id to a document reference id. Unlike most
            /// names here, both are in Pascal case, and InitVars must use exactly these names.
            /// </summary>
            private global::System.Data.DataColumn columnContainerId;
            private global::System.Data.DataColumn columnDocumentRefId;
            /// <summary>
            /// Named "CONTAINER_DOCUMENTREFS", with its two columns added inside BeginInit/EndInit.
            /// </summary>
            public CONTAINER_DOCUMENTREFSDataTable() {
                this.TableName = "CONTAINER_DOCUMENTREFS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy. ContainerIdColumn and DocumentRefIdColumn stay null until
            /// InitVars.
            /// </summary>
            internal CONTAINER_DOCUMENTREFSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn ContainerIdColumn { get { return this.columnContainerId; } }
            internal global::System.Data.DataColumn DocumentRefIdColumn { get { return this.columnDocumentRefId; } }
            /// <summary>
            /// Clones come back as CONTAINER_DOCUMENTREFSDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINER_DOCUMENTREFSDataTable(); }
            /// <summary>
            /// Rebinds by "ContainerId" and "DocumentRefId".
            /// </summary>
            internal void InitVars() {
                this.columnContainerId = base.Columns["ContainerId"];
                this.columnDocumentRefId = base.Columns["DocumentRefId"];
            }
            /// <summary>
            /// Ordinals: ContainerId 0, DocumentRefId 1.
            /// </summary>
            private void InitClass() {
                this.columnContainerId = new global::System.Data.DataColumn("ContainerId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContainerId);
                this.columnDocumentRefId = new global::System.Data.DataColumn("DocumentRefId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentRefId);
            }
            /// <summary>
            /// A detached row with both ids DBNull until set.
            /// </summary>
            public CONTAINER_DOCUMENTREFSRow NewCONTAINER_DOCUMENTREFSRow() { return ((CONTAINER_DOCUMENTREFSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. A second add of the same row throws ArgumentException.
            /// </summary>
            public void AddCONTAINER_DOCUMENTREFSRow(CONTAINER_DOCUMENTREFSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows CONTAINER_DOCUMENTREFSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CONTAINER_DOCUMENTREFSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CONTAINER_DOCUMENTREFSRow); }
        }

        public partial class CONTAINER_DOCUMENTREFSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner used by both id properties.
            /// </summary>
            private CONTAINER_DOCUMENTREFSDataTable tableCONTAINER_DOCUMENTREFS;
            /// <summary>
            /// The cast holds for builders that come from this table's NewRowFromBuilder.
            /// </summary>
            internal CONTAINER_DOCUMENTREFSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCONTAINER_DOCUMENTREFS = ((CONTAINER_DOCUMENTREFSDataTable)(this.Table));
            }
            /// <summary>
            /// No null helper exists for either id, so both must be set before they are read, or
            /// StrongTypingException follows.
            /// </summary>
            public uint ContainerId {
                get {
                    try { return ((uint)(this[this.tableCONTAINER_DOCUMENTREFS.ContainerIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'ContainerId' in table 'CONTAINER_DOCUMENTREFS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINER_DOCUMENTREFS.ContainerIdColumn] = value; }
            }
            /// <summary>
            /// Unboxes to uint and throws StrongTypingException on DBNull.
            /// </summary>
            public uint DocumentRefId {
                get {
                    try { return ((uint)(this[this.tableCONTAINER_DOCUMENTREFS.DocumentRefIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'DocumentRefId' in table 'CONTAINER_DOCUMENTREFS' is DBNull.", e); }
                }
                set { this[this.tableCONTAINER_DOCUMENTREFS.DocumentRefIdColumn] = value; }
            }
        }

        public partial class CONTAINER_KEYWORDSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CONTAINER_KEYWORDS" has no columns. Compare DOCUMENT_KEYWORDS, which defines a
            /// keywordId column.
            /// </summary>
            public CONTAINER_KEYWORDSDataTable() {
                this.TableName = "CONTAINER_KEYWORDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy of a table without columns.
            /// </summary>
            internal CONTAINER_KEYWORDSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINER_KEYWORDSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CONTAINER_STOREDSEARCHREFSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CONTAINER_STOREDSEARCHREFS" is built with no columns.
            /// </summary>
            public CONTAINER_STOREDSEARCHREFSDataTable() {
                this.TableName = "CONTAINER_STOREDSEARCHREFS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the source's settings. MinimumCapacity carries the source's reserved row
            /// count across.
            /// </summary>
            internal CONTAINER_STOREDSEARCHREFSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clone and Copy return this typed class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTAINER_STOREDSEARCHREFSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CONTENT_OPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CONTENT_OPS" has no columns, so a row added here carries no values.
            /// </summary>
            public CONTENT_OPSDataTable() {
                this.TableName = "CONTENT_OPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Table-level settings only.
            /// </summary>
            internal CONTENT_OPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTENT_OPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class CONTENT_TERMSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "CONTENT_TERMS" is built empty, with no columns.
            /// </summary>
            public CONTENT_TERMSDataTable() {
                this.TableName = "CONTENT_TERMS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings. Namespace and Prefix affect how the table is named when written
            /// as XML.
            /// </summary>
            internal CONTENT_TERMSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clones stay CONTENT_TERMSDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new CONTENT_TERMSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class DOCUMENTSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Six columns: a uint document id, three strings, a uint category id for new
            /// documents, and a byte indexing type. None has a null helper, so each must be
            /// assigned before it is read.
            /// </summary>
            private global::System.Data.DataColumn columnPROP_documentId;
            private global::System.Data.DataColumn columnPROP_W_title;
            private global::System.Data.DataColumn columnPROP_W_Author;
            private global::System.Data.DataColumn columnPROP_W_comment;
            private global::System.Data.DataColumn columnnewDocCategoryId;
            private global::System.Data.DataColumn columnPROP_W_indexingType;
            /// <summary>
            /// Named "DOCUMENTS". All six columns are created inside BeginInit/EndInit.
            /// </summary>
            public DOCUMENTSDataTable() {
                this.TableName = "DOCUMENTS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy. All six column fields stay null until InitVars.
            /// </summary>
            internal DOCUMENTSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn PROP_documentIdColumn { get { return this.columnPROP_documentId; } }
            internal global::System.Data.DataColumn PROP_W_titleColumn { get { return this.columnPROP_W_title; } }
            internal global::System.Data.DataColumn PROP_W_AuthorColumn { get { return this.columnPROP_W_Author; } }
            internal global::System.Data.DataColumn PROP_W_commentColumn { get { return this.columnPROP_W_comment; } }
            internal global::System.Data.DataColumn newDocCategoryIdColumn { get { return this.columnnewDocCategoryId; } }
            internal global::System.Data.DataColumn PROP_W_indexingTypeColumn { get { return this.columnPROP_W_indexingType; } }
            /// <summary>
            /// Clones come back as DOCUMENTSDataTable with the six columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new DOCUMENTSDataTable(); }
            /// <summary>
            /// Binds by the exact, case-mixed names. "PROP_W_Author" has a capital A, unlike the
            /// other PROP_W_ names, and the lookup must use it as written.
            /// </summary>
            internal void InitVars() {
                this.columnPROP_documentId = base.Columns["PROP_documentId"];
                this.columnPROP_W_title = base.Columns["PROP_W_title"];
                this.columnPROP_W_Author = base.Columns["PROP_W_Author"];
                this.columnPROP_W_comment = base.Columns["PROP_W_comment"];
                this.columnnewDocCategoryId = base.Columns["newDocCategoryId"];
                this.columnPROP_W_indexingType = base.Columns["PROP_W_indexingType"];
            }
            /// <summary>
            /// Ordinals are PROP_documentId 0, PROP_W_title 1, PROP_W_Author 2, PROP_W_comment 3,
            /// newDocCategoryId 4, PROP_W_indexingType 5. The indexing type is a byte and so runs
            /// from 0 to 255.
            /// </summary>
            private void InitClass() {
                this.columnPROP_documentId = new global::System.Data.DataColumn("PROP_documentId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_documentId);
                this.columnPROP_W_title = new global::System.Data.DataColumn("PROP_W_title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_W_title);
                this.columnPROP_W_Author = new global::System.Data.DataColumn("PROP_W_Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_W_Author);
                this.columnPROP_W_comment = new global::System.Data.DataColumn("PROP_W_comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_W_comment);
                this.columnnewDocCategoryId = new global::System.Data.DataColumn("newDocCategoryId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewDocCategoryId);
                this.columnPROP_W_indexingType = new global::System.Data.DataColumn("PROP_W_indexingType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_W_indexingType);
            }
            /// <summary>
            /// A detached row with all six values DBNull.
            /// </summary>
            public DOCUMENTSRow NewDOCUMENTSRow() { return ((DOCUMENTSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. A row that is already attached is rejected with ArgumentException.
            /// </summary>
            public void AddDOCUMENTSRow(DOCUMENTSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows DOCUMENTSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DOCUMENTSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(DOCUMENTSRow); }
        }

        public partial class DOCUMENTSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner through which the six properties reach their columns.
            /// </summary>
            private DOCUMENTSDataTable tableDOCUMENTS;
            /// <summary>
            /// The cast depends on a builder from DOCUMENTSDataTable.
            /// </summary>
            internal DOCUMENTSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDOCUMENTS = ((DOCUMENTSDataTable)(this.Table));
            }
            /// <summary>
            /// Throws StrongTypingException if the id is DBNull.
            /// </summary>
            public uint PROP_documentId {
                get {
                    try { return ((uint)(this[this.tableDOCUMENTS.PROP_documentIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_documentId' in table 'DOCUMENTS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENTS.PROP_documentIdColumn] = value; }
            }
            /// <summary>
            /// A string getter: an unset title throws rather than returning null.
            /// </summary>
            public string PROP_W_title {
                get {
                    try { return ((string)(this[this.tableDOCUMENTS.PROP_W_titleColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_W_title' in table 'DOCUMENTS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENTS.PROP_W_titleColumn] = value; }
            }
            /// <summary>
            /// Same behaviour as the title: assign it first or reading throws.
            /// </summary>
            public string PROP_W_Author {
                get {
                    try { return ((string)(this[this.tableDOCUMENTS.PROP_W_AuthorColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_W_Author' in table 'DOCUMENTS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENTS.PROP_W_AuthorColumn] = value; }
            }
            /// <summary>
            /// An unset comment throws on read. Assigning an empty string is how a row carries "no
            /// comment" and stays readable.
            /// </summary>
            public string PROP_W_comment {
                get {
                    try { return ((string)(this[this.tableDOCUMENTS.PROP_W_commentColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_W_comment' in table 'DOCUMENTS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENTS.PROP_W_commentColumn] = value; }
            }
            /// <summary>
            /// uint column. Reading it before assignment throws StrongTypingException.
            /// </summary>
            public uint newDocCategoryId {
                get {
                    try { return ((uint)(this[this.tableDOCUMENTS.newDocCategoryIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'newDocCategoryId' in table 'DOCUMENTS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENTS.newDocCategoryIdColumn] = value; }
            }
            /// <summary>
            /// Byte column. Values above 255 cannot be stored through this property.
            /// </summary>
            public byte PROP_W_indexingType {
                get {
                    try { return ((byte)(this[this.tableDOCUMENTS.PROP_W_indexingTypeColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_W_indexingType' in table 'DOCUMENTS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENTS.PROP_W_indexingTypeColumn] = value; }
            }
        }

        public partial class DOCUMENT_CASCADEFAILURESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "DOCUMENT_CASCADEFAILURES" is built without columns, in the same way as its
            /// container counterpart.
            /// </summary>
            public DOCUMENT_CASCADEFAILURESDataTable() {
                this.TableName = "DOCUMENT_CASCADEFAILURES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal DOCUMENT_CASCADEFAILURESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new DOCUMENT_CASCADEFAILURESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class DOCUMENT_CUSTOMPROPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Like CONTAINER_CUSTOMPROPS, but with an extra uint categoryId and a different column
            /// order. numValue comes before dateValue here, so code that reaches columns by ordinal
            /// must not assume the two tables share a layout.
            /// </summary>
            private global::System.Data.DataColumn columnpropertyName;
            private global::System.Data.DataColumn columncategoryId;
            private global::System.Data.DataColumn columnvalueColumn;
            private global::System.Data.DataColumn columnnumValue;
            private global::System.Data.DataColumn columndateValue;
            private global::System.Data.DataColumn columntextValue;
            /// <summary>
            /// Named "DOCUMENT_CUSTOMPROPS". Its six columns are added inside BeginInit/EndInit.
            /// </summary>
            public DOCUMENT_CUSTOMPROPSDataTable() {
                this.TableName = "DOCUMENT_CUSTOMPROPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy. All six fields stay null until InitVars.
            /// </summary>
            internal DOCUMENT_CUSTOMPROPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn propertyNameColumn { get { return this.columnpropertyName; } }
            internal global::System.Data.DataColumn categoryIdColumn { get { return this.columncategoryId; } }
            internal global::System.Data.DataColumn valueColumnColumn { get { return this.columnvalueColumn; } }
            internal global::System.Data.DataColumn numValueColumn { get { return this.columnnumValue; } }
            internal global::System.Data.DataColumn dateValueColumn { get { return this.columndateValue; } }
            internal global::System.Data.DataColumn textValueColumn { get { return this.columntextValue; } }
            /// <summary>
            /// Clones come back typed, with all six columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new DOCUMENT_CUSTOMPROPSDataTable(); }
            /// <summary>
            /// Rebinds six fields by name. A name with no matching column gives a null field.
            /// </summary>
            internal void InitVars() {
                this.columnpropertyName = base.Columns["propertyName"];
                this.columncategoryId = base.Columns["categoryId"];
                this.columnvalueColumn = base.Columns["valueColumn"];
                this.columnnumValue = base.Columns["numValue"];
                this.columndateValue = base.Columns["dateValue"];
                this.columntextValue = base.Columns["textValue"];
            }
            /// <summary>
            /// Ordinals: propertyName 0, categoryId 1, valueColumn 2, numValue 3, dateValue 4,
            /// textValue 5. numValue is a 64-bit long.
            /// </summary>
            private void InitClass() {
                this.columnpropertyName = new global::System.Data.DataColumn("propertyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpropertyName);
                this.columncategoryId = new global::System.Data.DataColumn("categoryId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategoryId);
                this.columnvalueColumn = new global::System.Data.DataColumn("valueColumn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalueColumn);
                this.columnnumValue = new global::System.Data.DataColumn("numValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumValue);
                this.columndateValue = new global::System.Data.DataColumn("dateValue", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateValue);
                this.columntextValue = new global::System.Data.DataColumn("textValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntextValue);
            }
            /// <summary>
            /// The new row has all six values DBNull. This table has no Is...Null helpers, so
            /// values that are never set throw when read.
            /// </summary>
            public DOCUMENT_CUSTOMPROPSRow NewDOCUMENT_CUSTOMPROPSRow() { return ((DOCUMENT_CUSTOMPROPSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. Adding the same row twice throws ArgumentException.
            /// </summary>
            public void AddDOCUMENT_CUSTOMPROPSRow(DOCUMENT_CUSTOMPROPSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows DOCUMENT_CUSTOMPROPSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DOCUMENT_CUSTOMPROPSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(DOCUMENT_CUSTOMPROPSRow); }
        }

        public partial class DOCUMENT_CUSTOMPROPSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner for the six properties.
            /// </summary>
            private DOCUMENT_CUSTOMPROPSDataTable tableDOCUMENT_CUSTOMPROPS;
            /// <summary>
            /// The cast relies on the builder coming from DOCUMENT_CUSTOMPROPSDataTable.
            /// </summary>
            internal DOCUMENT_CUSTOMPROPSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDOCUMENT_CUSTOMPROPS = ((DOCUMENT_CUSTOMPROPSDataTable)(this.Table));
            }
            /// <summary>
            /// Throws StrongTypingException when the name is DBNull.
            /// </summary>
            public string propertyName {
                get {
                    try { return ((string)(this[this.tableDOCUMENT_CUSTOMPROPS.propertyNameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'propertyName' in table 'DOCUMENT_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_CUSTOMPROPS.propertyNameColumn] = value; }
            }
            /// <summary>
            /// Unboxes to uint. An unset category throws.
            /// </summary>
            public uint categoryId {
                get {
                    try { return ((uint)(this[this.tableDOCUMENT_CUSTOMPROPS.categoryIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'categoryId' in table 'DOCUMENT_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_CUSTOMPROPS.categoryIdColumn] = value; }
            }
            /// <summary>
            /// String column. Read it only after assignment.
            /// </summary>
            public string valueColumn {
                get {
                    try { return ((string)(this[this.tableDOCUMENT_CUSTOMPROPS.valueColumnColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'valueColumn' in table 'DOCUMENT_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_CUSTOMPROPS.valueColumnColumn] = value; }
            }
            /// <summary>
            /// Unlike the container table, there is no IsnumValueNull here. A DBNull numValue can
            /// only be detected by catching StrongTypingException or by calling IsNull with the
            /// column.
            /// </summary>
            public long numValue {
                get {
                    try { return ((long)(this[this.tableDOCUMENT_CUSTOMPROPS.numValueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'numValue' in table 'DOCUMENT_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_CUSTOMPROPS.numValueColumn] = value; }
            }
            /// <summary>
            /// Unboxes to DateTime and throws on DBNull. This table has no date null helper.
            /// </summary>
            public global::System.DateTime dateValue {
                get {
                    try { return ((global::System.DateTime)(this[this.tableDOCUMENT_CUSTOMPROPS.dateValueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'dateValue' in table 'DOCUMENT_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_CUSTOMPROPS.dateValueColumn] = value; }
            }
            /// <summary>
            /// Throws on DBNull. An empty string is a readable value.
            /// </summary>
            public string textValue {
                get {
                    try { return ((string)(this[this.tableDOCUMENT_CUSTOMPROPS.textValueColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'textValue' in table 'DOCUMENT_CUSTOMPROPS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_CUSTOMPROPS.textValueColumn] = value; }
            }
        }

        public partial class DOCUMENT_KEYWORDSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// A single uint column, keywordId.
            /// </summary>
            private global::System.Data.DataColumn columnkeywordId;
            /// <summary>
            /// Named "DOCUMENT_KEYWORDS". Its one column is added inside BeginInit/EndInit.
            /// </summary>
            public DOCUMENT_KEYWORDSDataTable() {
                this.TableName = "DOCUMENT_KEYWORDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy. keywordIdColumn stays null until InitVars.
            /// </summary>
            internal DOCUMENT_KEYWORDSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// The row class reads keywordId through this accessor.
            /// </summary>
            internal global::System.Data.DataColumn keywordIdColumn { get { return this.columnkeywordId; } }
            /// <summary>
            /// Typed clone instance with its one column.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new DOCUMENT_KEYWORDSDataTable(); }
            /// <summary>
            /// Binds keywordId by name.
            /// </summary>
            internal void InitVars() {
                this.columnkeywordId = base.Columns["keywordId"];
            }
            /// <summary>
            /// keywordId is the table's only column, ordinal 0.
            /// </summary>
            private void InitClass() {
                this.columnkeywordId = new global::System.Data.DataColumn("keywordId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkeywordId);
            }
            /// <summary>
            /// A detached row whose keywordId is DBNull until it is set.
            /// </summary>
            public DOCUMENT_KEYWORDSRow NewDOCUMENT_KEYWORDSRow() { return ((DOCUMENT_KEYWORDSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. A second add throws ArgumentException.
            /// </summary>
            public void AddDOCUMENT_KEYWORDSRow(DOCUMENT_KEYWORDSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows DOCUMENT_KEYWORDSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DOCUMENT_KEYWORDSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(DOCUMENT_KEYWORDSRow); }
        }

        public partial class DOCUMENT_KEYWORDSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner for the one property.
            /// </summary>
            private DOCUMENT_KEYWORDSDataTable tableDOCUMENT_KEYWORDS;
            /// <summary>
            /// The cast depends on a builder from this table.
            /// </summary>
            internal DOCUMENT_KEYWORDSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDOCUMENT_KEYWORDS = ((DOCUMENT_KEYWORDSDataTable)(this.Table));
            }
            /// <summary>
            /// Reading before assignment throws StrongTypingException. There is no null helper.
            /// </summary>
            public uint keywordId {
                get {
                    try { return ((uint)(this[this.tableDOCUMENT_KEYWORDS.keywordIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'keywordId' in table 'DOCUMENT_KEYWORDS' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_KEYWORDS.keywordIdColumn] = value; }
            }
        }

        public partial class DOCUMENT_POLICIESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// A single uint column, policyId.
            /// </summary>
            private global::System.Data.DataColumn columnpolicyId;
            /// <summary>
            /// Named "DOCUMENT_POLICIES". Its one column is added inside BeginInit/EndInit.
            /// </summary>
            public DOCUMENT_POLICIESDataTable() {
                this.TableName = "DOCUMENT_POLICIES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings only. policyIdColumn stays null until InitVars.
            /// </summary>
            internal DOCUMENT_POLICIESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Accessor the row class uses.
            /// </summary>
            internal global::System.Data.DataColumn policyIdColumn { get { return this.columnpolicyId; } }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new DOCUMENT_POLICIESDataTable(); }
            /// <summary>
            /// Binds "policyId" by name.
            /// </summary>
            internal void InitVars() {
                this.columnpolicyId = base.Columns["policyId"];
            }
            /// <summary>
            /// policyId is ordinal 0 and typed uint.
            /// </summary>
            private void InitClass() {
                this.columnpolicyId = new global::System.Data.DataColumn("policyId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpolicyId);
            }
            /// <summary>
            /// A new row with policyId DBNull.
            /// </summary>
            public DOCUMENT_POLICIESRow NewDOCUMENT_POLICIESRow() { return ((DOCUMENT_POLICIESRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. Rows.Add rejects a row that is already attached.
            /// </summary>
            public void AddDOCUMENT_POLICIESRow(DOCUMENT_POLICIESRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows DOCUMENT_POLICIESRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new DOCUMENT_POLICIESRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(DOCUMENT_POLICIESRow); }
        }

        public partial class DOCUMENT_POLICIESRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner.
            /// </summary>
            private DOCUMENT_POLICIESDataTable tableDOCUMENT_POLICIES;
            /// <summary>
            /// The cast holds for builders from DOCUMENT_POLICIESDataTable.
            /// </summary>
            internal DOCUMENT_POLICIESRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableDOCUMENT_POLICIES = ((DOCUMENT_POLICIESDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes to uint and throws StrongTypingException while unset.
            /// </summary>
            public uint policyId {
                get {
                    try { return ((uint)(this[this.tableDOCUMENT_POLICIES.policyIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'policyId' in table 'DOCUMENT_POLICIES' is DBNull.", e); }
                }
                set { this[this.tableDOCUMENT_POLICIES.policyIdColumn] = value; }
            }
        }

        public partial class DOCUMENT_REFERENCEPATHSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "DOCUMENT_REFERENCEPATHS" is built with no columns.
            /// </summary>
            public DOCUMENT_REFERENCEPATHSDataTable() {
                this.TableName = "DOCUMENT_REFERENCEPATHS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal DOCUMENT_REFERENCEPATHSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new DOCUMENT_REFERENCEPATHSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class GROUPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "GROUPS" has no columns, so the typed data set gives group rows no typed properties.
            /// </summary>
            public GROUPSDataTable() {
                this.TableName = "GROUPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the source's name and options.
            /// </summary>
            internal GROUPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clones remain GROUPSDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new GROUPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class GROUP_CUSTOMPROPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "GROUP_CUSTOMPROPS" is empty, unlike the container and document custom-property
            /// tables, which define value columns.
            /// </summary>
            public GROUP_CUSTOMPROPSDataTable() {
                this.TableName = "GROUP_CUSTOMPROPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal GROUP_CUSTOMPROPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new GROUP_CUSTOMPROPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class HITHIGHLIGHTINFODataTable : global::System.Data.DataTable {
            /// <summary>
            /// "HITHIGHLIGHTINFO" is built without columns.
            /// </summary>
            public HITHIGHLIGHTINFODataTable() {
                this.TableName = "HITHIGHLIGHTINFO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal HITHIGHLIGHTINFODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new HITHIGHLIGHTINFODataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class HITHIGHLIGHTTABLESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "HITHIGHLIGHTTABLES" has no columns.
            /// </summary>
            public HITHIGHLIGHTTABLESDataTable() {
                this.TableName = "HITHIGHLIGHTTABLES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal HITHIGHLIGHTTABLESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clones stay HITHIGHLIGHTTABLESDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new HITHIGHLIGHTTABLESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class INDEXACTIONDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Two columns: a byte action code and a bool flag. Neither has a null helper.
            /// </summary>
            private global::System.Data.DataColumn columnindexAction;
            private global::System.Data.DataColumn columnimmediate;
            /// <summary>
            /// Named "INDEXACTION". Both columns are added inside BeginInit/EndInit.
            /// </summary>
            public INDEXACTIONDataTable() {
                this.TableName = "INDEXACTION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy. Both column fields stay null until InitVars.
            /// </summary>
            internal INDEXACTIONDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn indexActionColumn { get { return this.columnindexAction; } }
            internal global::System.Data.DataColumn immediateColumn { get { return this.columnimmediate; } }
            /// <summary>
            /// Typed clone instance with both columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new INDEXACTIONDataTable(); }
            /// <summary>
            /// Binds "indexAction" and "immediate" by name.
            /// </summary>
            internal void InitVars() {
                this.columnindexAction = base.Columns["indexAction"];
                this.columnimmediate = base.Columns["immediate"];
            }
            /// <summary>
            /// Ordinals: indexAction 0 (byte, 0 to 255) and immediate 1 (bool).
            /// </summary>
            private void InitClass() {
                this.columnindexAction = new global::System.Data.DataColumn("indexAction", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindexAction);
                this.columnimmediate = new global::System.Data.DataColumn("immediate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimmediate);
            }
            /// <summary>
            /// A new row with both values DBNull. An unset bool is not false: reading it throws.
            /// </summary>
            public INDEXACTIONRow NewINDEXACTIONRow() { return ((INDEXACTIONRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. A second add throws ArgumentException.
            /// </summary>
            public void AddINDEXACTIONRow(INDEXACTIONRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows INDEXACTIONRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new INDEXACTIONRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(INDEXACTIONRow); }
        }

        public partial class INDEXACTIONRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner.
            /// </summary>
            private INDEXACTIONDataTable tableINDEXACTION;
            /// <summary>
            /// The cast depends on a builder from INDEXACTIONDataTable.
            /// </summary>
            internal INDEXACTIONRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableINDEXACTION = ((INDEXACTIONDataTable)(this.Table));
            }
            /// <summary>
            /// Unboxes to byte and throws StrongTypingException while unset.
            /// </summary>
            public byte indexAction {
                get {
                    try { return ((byte)(this[this.tableINDEXACTION.indexActionColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'indexAction' in table 'INDEXACTION' is DBNull.", e); }
                }
                set { this[this.tableINDEXACTION.indexActionColumn] = value; }
            }
            /// <summary>
            /// A DBNull flag throws rather than reading as false, so set immediate explicitly on
            /// every row that will be read.
            /// </summary>
            public bool immediate {
                get {
                    try { return ((bool)(this[this.tableINDEXACTION.immediateColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'immediate' in table 'INDEXACTION' is DBNull.", e); }
                }
                set { this[this.tableINDEXACTION.immediateColumn] = value; }
            }
        }

        public partial class KEYWORDSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Three columns: a uint keyword id and two strings, title and comment. The strings
            /// have null helpers.
            /// </summary>
            private global::System.Data.DataColumn columnkeywordId;
            private global::System.Data.DataColumn columntitle;
            private global::System.Data.DataColumn columncomment;
            /// <summary>
            /// Named "KEYWORDS". All three columns are added inside BeginInit/EndInit.
            /// </summary>
            public KEYWORDSDataTable() {
                this.TableName = "KEYWORDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings only. The three column fields stay null until InitVars.
            /// </summary>
            internal KEYWORDSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn keywordIdColumn { get { return this.columnkeywordId; } }
            internal global::System.Data.DataColumn titleColumn { get { return this.columntitle; } }
            internal global::System.Data.DataColumn commentColumn { get { return this.columncomment; } }
            /// <summary>
            /// Clones come back as KEYWORDSDataTable with the three columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new KEYWORDSDataTable(); }
            /// <summary>
            /// Binds "keywordId", "title" and "comment" by name.
            /// </summary>
            internal void InitVars() {
                this.columnkeywordId = base.Columns["keywordId"];
                this.columntitle = base.Columns["title"];
                this.columncomment = base.Columns["comment"];
            }
            /// <summary>
            /// Ordinals: keywordId 0, title 1, comment 2.
            /// </summary>
            private void InitClass() {
                this.columnkeywordId = new global::System.Data.DataColumn("keywordId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkeywordId);
                this.columntitle = new global::System.Data.DataColumn("title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columncomment = new global::System.Data.DataColumn("comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomment);
            }
            /// <summary>
            /// A detached row with all three values DBNull.
            /// </summary>
            public KEYWORDSRow NewKEYWORDSRow() { return ((KEYWORDSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. An already attached row is rejected with ArgumentException.
            /// </summary>
            public void AddKEYWORDSRow(KEYWORDSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows KEYWORDSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new KEYWORDSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(KEYWORDSRow); }
        }

        public partial class KEYWORDSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner.
            /// </summary>
            private KEYWORDSDataTable tableKEYWORDS;
            /// <summary>
            /// The cast holds for builders from KEYWORDSDataTable.
            /// </summary>
            internal KEYWORDSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableKEYWORDS = ((KEYWORDSDataTable)(this.Table));
            }
            /// <summary>
            /// keywordId has no null helper and must be set before it is read.
            /// </summary>
            public uint keywordId {
                get {
                    try { return ((uint)(this[this.tableKEYWORDS.keywordIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'keywordId' in table 'KEYWORDS' is DBNull.", e); }
                }
                set { this[this.tableKEYWORDS.keywordIdColumn] = value; }
            }
            /// <summary>
            /// Throws on DBNull. Call IstitleNull first on rows where the title may be absent.
            /// </summary>
            public string title {
                get {
                    try { return ((string)(this[this.tableKEYWORDS.titleColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'title' in table 'KEYWORDS' is DBNull.", e); }
                }
                set { this[this.tableKEYWORDS.titleColumn] = value; }
            }
            /// <summary>
            /// Throws on DBNull. IscommentNull tells an absent comment apart from an empty one.
            /// </summary>
            public string comment {
                get {
                    try { return ((string)(this[this.tableKEYWORDS.commentColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'comment' in table 'KEYWORDS' is DBNull.", e); }
                }
                set { this[this.tableKEYWORDS.commentColumn] = value; }
            }
            /// <summary>
            /// Tests the title for DBNull without throwing. After SettitleNull, for example, this
            /// is true and the title getter throws.
            /// </summary>
            public bool IstitleNull() { return this.IsNull(this.tableKEYWORDS.titleColumn); }
            /// <summary>
            /// Resets the title to DBNull.Value.
            /// </summary>
            public void SettitleNull() { this[this.tableKEYWORDS.titleColumn] = global::System.Convert.DBNull; }
            /// <summary>
            /// True only for DBNull, not for an empty string.
            /// </summary>
            public bool IscommentNull() { return this.IsNull(this.tableKEYWORDS.commentColumn); }
            /// <summary>
            /// Resets the comment to DBNull.Value.
            /// </summary>
            public void SetcommentNull() { this[this.tableKEYWORDS.commentColumn] = global::System.Convert.DBNull; }
        }

        public partial class LOCKSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "LOCKS" is built without columns.
            /// </summary>
            public LOCKSDataTable() {
                this.TableName = "LOCKS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal LOCKSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new LOCKSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class LOCK_CUSTOMPROPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "LOCK_CUSTOMPROPS" has no columns.
            /// </summary>
            public LOCK_CUSTOMPROPSDataTable() {
                this.TableName = "LOCK_CUSTOMPROPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the name and options only.
            /// </summary>
            internal LOCK_CUSTOMPROPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new LOCK_CUSTOMPROPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class LOOKUPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "LOOKUPS" is built empty.
            /// </summary>
            public LOOKUPSDataTable() {
                this.TableName = "LOOKUPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal LOOKUPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clones stay LOOKUPSDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new LOOKUPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class LOOKUP_VALUESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "LOOKUP_VALUES" has no columns.
            /// </summary>
            public LOOKUP_VALUESDataTable() {
                this.TableName = "LOOKUP_VALUES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal LOOKUP_VALUESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new LOOKUP_VALUESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class POLICIESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "POLICIES" is built without columns. The policy ids in DOCUMENT_POLICIES therefore
            /// have no typed table in this class to join against.
            /// </summary>
            public POLICIESDataTable() {
                this.TableName = "POLICIES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal POLICIESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new POLICIESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class PROPERTYDEFSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Four columns: a uint category id, a string display name, a bool required flag and a
            /// byte type code. None has a null helper.
            /// </summary>
            private global::System.Data.DataColumn columncategoryId;
            private global::System.Data.DataColumn columndisplayName;
            private global::System.Data.DataColumn columnisRequired;
            private global::System.Data.DataColumn columntype;
            /// <summary>
            /// Named "PROPERTYDEFS". Its four columns are added inside BeginInit/EndInit.
            /// </summary>
            public PROPERTYDEFSDataTable() {
                this.TableName = "PROPERTYDEFS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy. All four fields stay null until InitVars.
            /// </summary>
            internal PROPERTYDEFSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn categoryIdColumn { get { return this.columncategoryId; } }
            internal global::System.Data.DataColumn displayNameColumn { get { return this.columndisplayName; } }
            internal global::System.Data.DataColumn isRequiredColumn { get { return this.columnisRequired; } }
            internal global::System.Data.DataColumn typeColumn { get { return this.columntype; } }
            /// <summary>
            /// Clones come back typed, with the four columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new PROPERTYDEFSDataTable(); }
            /// <summary>
            /// Binds "categoryId", "displayName", "isRequired" and "type" by name.
            /// </summary>
            internal void InitVars() {
                this.columncategoryId = base.Columns["categoryId"];
                this.columndisplayName = base.Columns["displayName"];
                this.columnisRequired = base.Columns["isRequired"];
                this.columntype = base.Columns["type"];
            }
            /// <summary>
            /// Ordinals: categoryId 0, displayName 1, isRequired 2, type 3. The type code is a
            /// byte, so only values from 0 to 255 can be stored.
            /// </summary>
            private void InitClass() {
                this.columncategoryId = new global::System.Data.DataColumn("categoryId", typeof(uint), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncategoryId);
                this.columndisplayName = new global::System.Data.DataColumn("displayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndisplayName);
                this.columnisRequired = new global::System.Data.DataColumn("isRequired", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisRequired);
                this.columntype = new global::System.Data.DataColumn("type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
            }
            /// <summary>
            /// A new row with all four values DBNull.
            /// </summary>
            public PROPERTYDEFSRow NewPROPERTYDEFSRow() { return ((PROPERTYDEFSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. A second add throws ArgumentException.
            /// </summary>
            public void AddPROPERTYDEFSRow(PROPERTYDEFSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows PROPERTYDEFSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new PROPERTYDEFSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(PROPERTYDEFSRow); }
        }

        public partial class PROPERTYDEFSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner.
            /// </summary>
            private PROPERTYDEFSDataTable tablePROPERTYDEFS;
            /// <summary>
            /// The cast relies on a builder from PROPERTYDEFSDataTable.
            /// </summary>
            internal PROPERTYDEFSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tablePROPERTYDEFS = ((PROPERTYDEFSDataTable)(this.Table));
            }
            /// <summary>
            /// Throws StrongTypingException while unset.
            /// </summary>
            public uint categoryId {
                get {
                    try { return ((uint)(this[this.tablePROPERTYDEFS.categoryIdColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'categoryId' in table 'PROPERTYDEFS' is DBNull.", e); }
                }
                set { this[this.tablePROPERTYDEFS.categoryIdColumn] = value; }
            }
            /// <summary>
            /// An unset display name throws rather than returning null.
            /// </summary>
            public string displayName {
                get {
                    try { return ((string)(this[this.tablePROPERTYDEFS.displayNameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'displayName' in table 'PROPERTYDEFS' is DBNull.", e); }
                }
                set { this[this.tablePROPERTYDEFS.displayNameColumn] = value; }
            }
            /// <summary>
            /// DBNull here is not false. Reading an unset flag throws.
            /// </summary>
            public bool isRequired {
                get {
                    try { return ((bool)(this[this.tablePROPERTYDEFS.isRequiredColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'isRequired' in table 'PROPERTYDEFS' is DBNull.", e); }
                }
                set { this[this.tablePROPERTYDEFS.isRequiredColumn] = value; }
            }
            /// <summary>
            /// Unboxes to byte. A value outside 0 to 255 cannot be written through this property.
            /// </summary>
            public byte type {
                get {
                    try { return ((byte)(this[this.tablePROPERTYDEFS.typeColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'type' in table 'PROPERTYDEFS' is DBNull.", e); }
                }
                set { this[this.tablePROPERTYDEFS.typeColumn] = value; }
            }
        }

        public partial class PROPERTY_OPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "PROPERTY_OPS" has no columns.
            /// </summary>
            public PROPERTY_OPSDataTable() {
                this.TableName = "PROPERTY_OPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal PROPERTY_OPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new PROPERTY_OPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class PROPERTY_TERMSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "PROPERTY_TERMS" is built without columns.
            /// </summary>
            public PROPERTY_TERMSDataTable() {
                this.TableName = "PROPERTY_TERMS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal PROPERTY_TERMSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new PROPERTY_TERMSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class RELATIONSHIPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "RELATIONSHIPS" has no columns.
            /// </summary>
            public RELATIONSHIPSDataTable() {
                this.TableName = "RELATIONSHIPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal RELATIONSHIPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clones stay RELATIONSHIPSDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new RELATIONSHIPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class RELATIONSHIPS_EXTRADataTable : global::System.Data.DataTable {
            /// <summary>
            /// "RELATIONSHIPS_EXTRA" is built empty.
            /// </summary>
            public RELATIONSHIPS_EXTRADataTable() {
                this.TableName = "RELATIONSHIPS_EXTRA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the name and options only.
            /// </summary>
            internal RELATIONSHIPS_EXTRADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new RELATIONSHIPS_EXTRADataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class RENDITIONDEFSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "RENDITIONDEFS" has no columns.
            /// </summary>
            public RENDITIONDEFSDataTable() {
                this.TableName = "RENDITIONDEFS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal RENDITIONDEFSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new RENDITIONDEFSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class RENDITIONSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "RENDITIONS" is built without columns.
            /// </summary>
            public RENDITIONSDataTable() {
                this.TableName = "RENDITIONS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal RENDITIONSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new RENDITIONSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class RENDITIONS_EXTRADataTable : global::System.Data.DataTable {
            /// <summary>
            /// "RENDITIONS_EXTRA" has no columns.
            /// </summary>
            public RENDITIONS_EXTRADataTable() {
                this.TableName = "RENDITIONS_EXTRA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal RENDITIONS_EXTRADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new RENDITIONS_EXTRADataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class RESULTDEFSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "RESULTDEFS" is built empty.
            /// </summary>
            public RESULTDEFSDataTable() {
                this.TableName = "RESULTDEFS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal RESULTDEFSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new RESULTDEFSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCH_CONTAINERSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCH_CONTAINERS" has no columns.
            /// </summary>
            public SEARCH_CONTAINERSDataTable() {
                this.TableName = "SEARCH_CONTAINERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal SEARCH_CONTAINERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCH_CONTAINERSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCH_GROUPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCH_GROUPS" is built without columns.
            /// </summary>
            public SEARCH_GROUPSDataTable() {
                this.TableName = "SEARCH_GROUPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal SEARCH_GROUPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCH_GROUPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCH_KEYWORDSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCH_KEYWORDS" has no columns.
            /// </summary>
            public SEARCH_KEYWORDSDataTable() {
                this.TableName = "SEARCH_KEYWORDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal SEARCH_KEYWORDSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCH_KEYWORDSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCH_RENDITIONDEFSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCH_RENDITIONDEFS" is built empty.
            /// </summary>
            public SEARCH_RENDITIONDEFSDataTable() {
                this.TableName = "SEARCH_RENDITIONDEFS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal SEARCH_RENDITIONDEFSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCH_RENDITIONDEFSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCHRESULTS_CONTAINERSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCHRESULTS_CONTAINERS" has no columns.
            /// </summary>
            public SEARCHRESULTS_CONTAINERSDataTable() {
                this.TableName = "SEARCHRESULTS_CONTAINERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal SEARCHRESULTS_CONTAINERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCHRESULTS_CONTAINERSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCHRESULTS_DOCUMENTSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCHRESULTS_DOCUMENTS" is built without columns.
            /// </summary>
            public SEARCHRESULTS_DOCUMENTSDataTable() {
                this.TableName = "SEARCHRESULTS_DOCUMENTS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal SEARCHRESULTS_DOCUMENTSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCHRESULTS_DOCUMENTSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCHRESULTS_GROUPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCHRESULTS_GROUPS" has no columns.
            /// </summary>
            public SEARCHRESULTS_GROUPSDataTable() {
                this.TableName = "SEARCHRESULTS_GROUPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal SEARCHRESULTS_GROUPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCHRESULTS_GROUPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SEARCHRESULTS_USERSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SEARCHRESULTS_USERS" is built empty.
            /// </summary>
            public SEARCHRESULTS_USERSDataTable() {
                this.TableName = "SEARCHRESULTS_USERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal SEARCHRESULTS_USERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SEARCHRESULTS_USERSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class STOREDSEARCHESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "STOREDSEARCHES" has no columns.
            /// </summary>
            public STOREDSEARCHESDataTable() {
                this.TableName = "STOREDSEARCHES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal STOREDSEARCHESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new STOREDSEARCHESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class SYSTEMINFODataTable : global::System.Data.DataTable {
            /// <summary>
            /// "SYSTEMINFO" is built without columns.
            /// </summary>
            public SYSTEMINFODataTable() {
                this.TableName = "SYSTEMINFO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal SYSTEMINFODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new SYSTEMINFODataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class USERSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "USERS" has no columns. The uint userId values in ACCESSCONTROL have no typed user
            /// rows to join against here.
            /// </summary>
            public USERSDataTable() {
                this.TableName = "USERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal USERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new USERSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class USER_CUSTOMPROPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "USER_CUSTOMPROPS" is built empty.
            /// </summary>
            public USER_CUSTOMPROPSDataTable() {
                this.TableName = "USER_CUSTOMPROPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal USER_CUSTOMPROPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new USER_CUSTOMPROPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class VERSIONSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Three columns: two bool flags and a string file name. None has a null helper.
            /// </summary>
            private global::System.Data.DataColumn columnPROP_W_keepOnline;
            private global::System.Data.DataColumn columnPROP_W_reclaimPending;
            private global::System.Data.DataColumn columnnewVersionFileName;
            /// <summary>
            /// Named "VERSIONS". Its three columns are added inside BeginInit/EndInit.
            /// </summary>
            public VERSIONSDataTable() {
                this.TableName = "VERSIONS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy. The three fields stay null until InitVars.
            /// </summary>
            internal VERSIONSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            internal global::System.Data.DataColumn PROP_W_keepOnlineColumn { get { return this.columnPROP_W_keepOnline; } }
            internal global::System.Data.DataColumn PROP_W_reclaimPendingColumn { get { return this.columnPROP_W_reclaimPending; } }
            internal global::System.Data.DataColumn newVersionFileNameColumn { get { return this.columnnewVersionFileName; } }
            /// <summary>
            /// Clones come back typed, with the three columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new VERSIONSDataTable(); }
            /// <summary>
            /// Binds "PROP_W_keepOnline", "PROP_W_reclaimPending" and "newVersionFileName" by name.
            /// </summary>
            internal void InitVars() {
                this.columnPROP_W_keepOnline = base.Columns["PROP_W_keepOnline"];
                this.columnPROP_W_reclaimPending = base.Columns["PROP_W_reclaimPending"];
                this.columnnewVersionFileName = base.Columns["newVersionFileName"];
            }
            /// <summary>
            /// Ordinals: PROP_W_keepOnline 0, PROP_W_reclaimPending 1, newVersionFileName 2.
            /// </summary>
            private void InitClass() {
                this.columnPROP_W_keepOnline = new global::System.Data.DataColumn("PROP_W_keepOnline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_W_keepOnline);
                this.columnPROP_W_reclaimPending = new global::System.Data.DataColumn("PROP_W_reclaimPending", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROP_W_reclaimPending);
                this.columnnewVersionFileName = new global::System.Data.DataColumn("newVersionFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnewVersionFileName);
            }
            /// <summary>
            /// A new row with both flags and the file name DBNull.
            /// </summary>
            public VERSIONSRow NewVERSIONSRow() { return ((VERSIONSRow)(this.NewRow())); }
            /// <summary>
            /// Attaches the row. A second add throws ArgumentException.
            /// </summary>
            public void AddVERSIONSRow(VERSIONSRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Makes this table's rows VERSIONSRow objects.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VERSIONSRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(VERSIONSRow); }
        }

        public partial class VERSIONSRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached owner.
            /// </summary>
            private VERSIONSDataTable tableVERSIONS;
            /// <summary>
            /// The cast depends on a builder from VERSIONSDataTable.
            /// </summary>
            internal VERSIONSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableVERSIONS = ((VERSIONSDataTable)(this.Table));
            }
            /// <summary>
            /// A DBNull flag throws rather than reading as false.
            /// </summary>
            public bool PROP_W_keepOnline {
                get {
                    try { return ((bool)(this[this.tableVERSIONS.PROP_W_keepOnlineColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_W_keepOnline' in table 'VERSIONS' is DBNull.", e); }
                }
                set { this[this.tableVERSIONS.PROP_W_keepOnlineColumn] = value; }
            }
            /// <summary>
            /// Must be set before it is read. An unset value throws StrongTypingException.
            /// </summary>
            public bool PROP_W_reclaimPending {
                get {
                    try { return ((bool)(this[this.tableVERSIONS.PROP_W_reclaimPendingColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'PROP_W_reclaimPending' in table 'VERSIONS' is DBNull.", e); }
                }
                set { this[this.tableVERSIONS.PROP_W_reclaimPendingColumn] = value; }
            }
            /// <summary>
            /// An unset file name throws rather than returning null.
            /// </summary>
            public string newVersionFileName {
                get {
                    try { return ((string)(this[this.tableVERSIONS.newVersionFileNameColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column 'newVersionFileName' in table 'VERSIONS' is DBNull.", e); }
                }
                set { this[this.tableVERSIONS.newVersionFileNameColumn] = value; }
            }
        }

        public partial class VERSION_CUSTOMPROPSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "VERSION_CUSTOMPROPS" has no columns.
            /// </summary>
            public VERSION_CUSTOMPROPSDataTable() {
                this.TableName = "VERSION_CUSTOMPROPS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal VERSION_CUSTOMPROPSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new VERSION_CUSTOMPROPSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class STOREDSEARCHES_EXTRADataTable : global::System.Data.DataTable {
            /// <summary>
            /// "STOREDSEARCHES_EXTRA" is built without columns.
            /// </summary>
            public STOREDSEARCHES_EXTRADataTable() {
                this.TableName = "STOREDSEARCHES_EXTRA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal STOREDSEARCHES_EXTRADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new STOREDSEARCHES_EXTRADataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class VERSIONS_EXTRADataTable : global::System.Data.DataTable {
            /// <summary>
            /// "VERSIONS_EXTRA" has no columns, unlike VERSIONS.
            /// </summary>
            public VERSIONS_EXTRADataTable() {
                this.TableName = "VERSIONS_EXTRA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal VERSIONS_EXTRADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new VERSIONS_EXTRADataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class VERSIONS_SIGNATURESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "VERSIONS_SIGNATURES" is built empty.
            /// </summary>
            public VERSIONS_SIGNATURESDataTable() {
                this.TableName = "VERSIONS_SIGNATURES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal VERSIONS_SIGNATURESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new VERSIONS_SIGNATURESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class KOTHERSYSTEMDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "KOTHERSYSTEM" has no columns.
            /// </summary>
            public KOTHERSYSTEMDataTable() {
                this.TableName = "KOTHERSYSTEM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal KOTHERSYSTEMDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new KOTHERSYSTEMDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class KREPLICATETOSLAVEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "KREPLICATETOSLAVE" is built without columns.
            /// </summary>
            public KREPLICATETOSLAVEDataTable() {
                this.TableName = "KREPLICATETOSLAVE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal KREPLICATETOSLAVEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new KREPLICATETOSLAVEDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class KUNRESOLVEDGROUPACCOUNTSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "KUNRESOLVEDGROUPACCOUNTS" has no columns.
            /// </summary>
            public KUNRESOLVEDGROUPACCOUNTSDataTable() {
                this.TableName = "KUNRESOLVEDGROUPACCOUNTS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal KUNRESOLVEDGROUPACCOUNTSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new KUNRESOLVEDGROUPACCOUNTSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class KUNRESOLVEDUSERACCOUNTSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "KUNRESOLVEDUSERACCOUNTS" is built empty.
            /// </summary>
            public KUNRESOLVEDUSERACCOUNTSDataTable() {
                this.TableName = "KUNRESOLVEDUSERACCOUNTS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal KUNRESOLVEDUSERACCOUNTSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new KUNRESOLVEDUSERACCOUNTSDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class KEDCCONFIGDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "KEDCCONFIG" has no columns.
            /// </summary>
            public KEDCCONFIGDataTable() {
                this.TableName = "KEDCCONFIG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Settings-only copy.
            /// </summary>
            internal KEDCCONFIGDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Typed clone instance.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new KEDCCONFIGDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

        public partial class RELATIONSHIP_CLASSESDataTable : global::System.Data.DataTable {
            /// <summary>
            /// "RELATIONSHIP_CLASSES" is built without columns. It is the last table the data set
            /// exposes.
            /// </summary>
            public RELATIONSHIP_CLASSESDataTable() {
                this.TableName = "RELATIONSHIP_CLASSES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies the settings only.
            /// </summary>
            internal RELATIONSHIP_CLASSESDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.CaseSensitive = table.CaseSensitive;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Clones stay RELATIONSHIP_CLASSESDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() { return new RELATIONSHIP_CLASSESDataTable(); }
            internal void InitVars() {
            }
            private void InitClass() {
            }
        }

    }
}
