/*
 * Rebuilds a strongly typed DataSet from XML and supplies its schema for XML serialization.
 * ReadXmlSerializable takes one of two paths, depending on whether the incoming stream embeds its
 * own schema. With a schema, it resets the set, parses everything into a temporary untyped
 * DataSet, wraps each recognized table in its typed table class, copies set-level settings and
 * merges the rows in. Without one, it reads straight into the existing tables. Both paths finish
 * with InitVars, called only after the table collection has its final contents, while
 * GetSchemaSerializable round-trips the set's own schema through a memory stream to return it as
 * an XmlSchema object.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class DMDataSet : DataSet {
        /// <summary>
        /// Runs when the set is rebuilt from serialized XML; both branches hand the reader to a
        /// ReadXml call, one on a temporary set and one on this instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // DetermineSchemaSerializationMode inspects the reader for the schema serialization
            // mode attribute; only IncludeSchema takes the rebuild path, and every other result
            // falls through to the plain read in the else branch.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this instance's tables and relations first, so the Tables.Add
                // calls below do not throw for a table name that is already present.
                this.Reset();
                DataSet ds = new DataSet();
                // Reading into an untyped DataSet lets the inline schema define tables, columns
                // and relations exactly as the stream describes them, independent of this class's
                // own schema.
                ds.ReadXml(reader);
                // Each known name is checked on its own, and the name indexer returns null for an
                // absent table, so tables missing from the payload are skipped and the result
                // holds only the tables the stream carried.
                if ((ds.Tables["ACCESSCONTROL"] != null)) {
                    // The typed table is constructed from the parsed table and added to this set;
                    // the Merge further down then loads the rows into this set's tables.
                    base.Tables.Add(new ACCESSCONTROLDataTable(ds.Tables["ACCESSCONTROL"]));
                }
                if ((ds.Tables["ACTIVITIES"] != null)) {
                    base.Tables.Add(new ACTIVITIESDataTable(ds.Tables["ACTIVITIES"]));
                }
                if ((ds.Tables["CATEGORIES"] != null)) {
                    base.Tables.Add(new CATEGORIESDataTable(ds.Tables["CATEGORIES"]));
                }
                if ((ds.Tables["CATEGORIES_EXTRA"] != null)) {
                    base.Tables.Add(new CATEGORIES_EXTRADataTable(ds.Tables["CATEGORIES_EXTRA"]));
                }
                if ((ds.Tables["CONTAINERS"] != null)) {
                    base.Tables.Add(new CONTAINERSDataTable(ds.Tables["CONTAINERS"]));
                }
                if ((ds.Tables["CONTAINER_CASCADEFAILURES"] != null)) {
                    base.Tables.Add(new CONTAINER_CASCADEFAILURESDataTable(ds.Tables["CONTAINER_CASCADEFAILURES"]));
                }
                if ((ds.Tables["CONTAINER_CHILDCONTAINERS"] != null)) {
                    base.Tables.Add(new CONTAINER_CHILDCONTAINERSDataTable(ds.Tables["CONTAINER_CHILDCONTAINERS"]));
                }
                if ((ds.Tables["CONTAINER_CONTAINERREFS"] != null)) {
                    base.Tables.Add(new CONTAINER_CONTAINERREFSDataTable(ds.Tables["CONTAINER_CONTAINERREFS"]));
                }
                if ((ds.Tables["CONTAINER_CUSTOMPROPS"] != null)) {
                    base.Tables.Add(new CONTAINER_CUSTOMPROPSDataTable(ds.Tables["CONTAINER_CUSTOMPROPS"]));
                }
                if ((ds.Tables["CONTAINER_DOCUMENTREFS"] != null)) {
                    base.Tables.Add(new CONTAINER_DOCUMENTREFSDataTable(ds.Tables["CONTAINER_DOCUMENTREFS"]));
                }
                if ((ds.Tables["CONTAINER_KEYWORDS"] != null)) {
                    base.Tables.Add(new CONTAINER_KEYWORDSDataTable(ds.Tables["CONTAINER_KEYWORDS"]));
                }
                if ((ds.Tables["CONTAINER_STOREDSEARCHREFS"] != null)) {
                    base.Tables.Add(new CONTAINER_STOREDSEARCHREFSDataTable(ds.Tables["CONTAINER_STOREDSEARCHREFS"]));
                }
                if ((ds.Tables["CONTENT_OPS"] != null)) {
                    base.Tables.Add(new CONTENT_OPSDataTable(ds.Tables["CONTENT_OPS"]));
                }
                if ((ds.Tables["CONTENT_TERMS"] != null)) {
                    base.Tables.Add(new CONTENT_TERMSDataTable(ds.Tables["CONTENT_TERMS"]));
                }
                if ((ds.Tables["DOCUMENTS"] != null)) {
                    base.Tables.Add(new DOCUMENTSDataTable(ds.Tables["DOCUMENTS"]));
                }
                if ((ds.Tables["DOCUMENT_CASCADEFAILURES"] != null)) {
                    base.Tables.Add(new DOCUMENT_CASCADEFAILURESDataTable(ds.Tables["DOCUMENT_CASCADEFAILURES"]));
                }
                if ((ds.Tables["DOCUMENT_CUSTOMPROPS"] != null)) {
                    base.Tables.Add(new DOCUMENT_CUSTOMPROPSDataTable(ds.Tables["DOCUMENT_CUSTOMPROPS"]));
                }
                if ((ds.Tables["DOCUMENT_KEYWORDS"] != null)) {
                    base.Tables.Add(new DOCUMENT_KEYWORDSDataTable(ds.Tables["DOCUMENT_KEYWORDS"]));
                }
                if ((ds.Tables["DOCUMENT_POLICIES"] != null)) {
                    base.Tables.Add(new DOCUMENT_POLICIESDataTable(ds.Tables["DOCUMENT_POLICIES"]));
                }
                if ((ds.Tables["DOCUMENT_REFERENCEPATHS"] != null)) {
                    base.Tables.Add(new DOCUMENT_REFERENCEPATHSDataTable(ds.Tables["DOCUMENT_REFERENCEPATHS"]));
                }
                if ((ds.Tables["GROUPS"] != null)) {
                    base.Tables.Add(new GROUPSDataTable(ds.Tables["GROUPS"]));
                }
                if ((ds.Tables["GROUP_CUSTOMPROPS"] != null)) {
                    base.Tables.Add(new GROUP_CUSTOMPROPSDataTable(ds.Tables["GROUP_CUSTOMPROPS"]));
                }
                if ((ds.Tables["HITHIGHLIGHTINFO"] != null)) {
                    base.Tables.Add(new HITHIGHLIGHTINFODataTable(ds.Tables["HITHIGHLIGHTINFO"]));
                }
                if ((ds.Tables["HITHIGHLIGHTTABLES"] != null)) {
                    base.Tables.Add(new HITHIGHLIGHTTABLESDataTable(ds.Tables["HITHIGHLIGHTTABLES"]));
                }
                if ((ds.Tables["INDEXACTION"] != null)) {
                    base.Tables.Add(new INDEXACTIONDataTable(ds.Tables["INDEXACTION"]));
                }
                if ((ds.Tables["KEYWORDS"] != null)) {
                    base.Tables.Add(new KEYWORDSDataTable(ds.Tables["KEYWORDS"]));
                }
                if ((ds.Tables["LOCKS"] != null)) {
                    base.Tables.Add(new LOCKSDataTable(ds.Tables["LOCKS"]));
                }
                if ((ds.Tables["LOCK_CUSTOMPROPS"] != null)) {
                    base.Tables.Add(new LOCK_CUSTOMPROPSDataTable(ds.Tables["LOCK_CUSTOMPROPS"]));
                }
                if ((ds.Tables["LOOKUPS"] != null)) {
                    base.Tables.Add(new LOOKUPSDataTable(ds.Tables["LOOKUPS"]));
                }
                if ((ds.Tables["LOOKUP_VALUES"] != null)) {
                    base.Tables.Add(new LOOKUP_VALUESDataTable(ds.Tables["LOOKUP_VALUES"]));
                }
                if ((ds.Tables["POLICIES"] != null)) {
                    base.Tables.Add(new POLICIESDataTable(ds.Tables["POLICIES"]));
                }
                if ((ds.Tables["PROPERTYDEFS"] != null)) {
                    base.Tables.Add(new PROPERTYDEFSDataTable(ds.Tables["PROPERTYDEFS"]));
                }
                if ((ds.Tables["PROPERTY_OPS"] != null)) {
                    base.Tables.Add(new PROPERTY_OPSDataTable(ds.Tables["PROPERTY_OPS"]));
                }
                if ((ds.Tables["PROPERTY_TERMS"] != null)) {
                    base.Tables.Add(new PROPERTY_TERMSDataTable(ds.Tables["PROPERTY_TERMS"]));
                }
                // Same pattern as every check in this block: one typed wrapper per recognized
                // name, and nothing happens when the name is absent.
                if ((ds.Tables["RELATIONSHIPS"] != null)) {
                    base.Tables.Add(new RELATIONSHIPSDataTable(ds.Tables["RELATIONSHIPS"]));
                }
                if ((ds.Tables["RELATIONSHIPS_EXTRA"] != null)) {
                    base.Tables.Add(new RELATIONSHIPS_EXTRADataTable(ds.Tables["RELATIONSHIPS_EXTRA"]));
                }
                if ((ds.Tables["RENDITIONDEFS"] != null)) {
                    base.Tables.Add(new RENDITIONDEFSDataTable(ds.Tables["RENDITIONDEFS"]));
                }
                if ((ds.Tables["RENDITIONS"] != null)) {
                    base.Tables.Add(new RENDITIONSDataTable(ds.Tables["RENDITIONS"]));
                }
                if ((ds.Tables["RENDITIONS_EXTRA"] != null)) {
                    base.Tables.Add(new RENDITIONS_EXTRADataTable(ds.Tables["RENDITIONS_EXTRA"]));
                }
                if ((ds.Tables["RESULTDEFS"] != null)) {
                    base.Tables.Add(new RESULTDEFSDataTable(ds.Tables["RESULTDEFS"]));
                }
                if ((ds.Tables["SEARCH_CONTAINERS"] != null)) {
                    base.Tables.Add(new SEARCH_CONTAINERSDataTable(ds.Tables["SEARCH_CONTAINERS"]));
                }
                if ((ds.Tables["SEARCH_GROUPS"] != null)) {
                    base.Tables.Add(new SEARCH_GROUPSDataTable(ds.Tables["SEARCH_GROUPS"]));
                }
                if ((ds.Tables["SEARCH_KEYWORDS"] != null)) {
                    base.Tables.Add(new SEARCH_KEYWORDSDataTable(ds.Tables["SEARCH_KEYWORDS"]));
                }
                if ((ds.Tables["SEARCH_RENDITIONDEFS"] != null)) {
                    base.Tables.Add(new SEARCH_RENDITIONDEFSDataTable(ds.Tables["SEARCH_RENDITIONDEFS"]));
                }
                if ((ds.Tables["SEARCHRESULTS_CONTAINERS"] != null)) {
                    base.Tables.Add(new SEARCHRESULTS_CONTAINERSDataTable(ds.Tables["SEARCHRESULTS_CONTAINERS"]));
                }
                if ((ds.Tables["SEARCHRESULTS_DOCUMENTS"] != null)) {
                    base.Tables.Add(new SEARCHRESULTS_DOCUMENTSDataTable(ds.Tables["SEARCHRESULTS_DOCUMENTS"]));
                }
                if ((ds.Tables["SEARCHRESULTS_GROUPS"] != null)) {
                    base.Tables.Add(new SEARCHRESULTS_GROUPSDataTable(ds.Tables["SEARCHRESULTS_GROUPS"]));
                }
                if ((ds.Tables["SEARCHRESULTS_USERS"] != null)) {
                    base.Tables.Add(new SEARCHRESULTS_USERSDataTable(ds.Tables["SEARCHRESULTS_USERS"]));
                }
                if ((ds.Tables["STOREDSEARCHES"] != null)) {
                    base.Tables.Add(new STOREDSEARCHESDataTable(ds.Tables["STOREDSEARCHES"]));
                }
                if ((ds.Tables["SYSTEMINFO"] != null)) {
                    base.Tables.Add(new SYSTEMINFODataTable(ds.Tables["SYSTEMINFO"]));
                }
                if ((ds.Tables["USERS"] != null)) {
                    base.Tables.Add(new USERSDataTable(ds.Tables["USERS"]));
                }
                if ((ds.Tables["USER_CUSTOMPROPS"] != null)) {
                    base.Tables.Add(new USER_CUSTOMPROPSDataTable(ds.Tables["USER_CUSTOMPROPS"]));
                }
                if ((ds.Tables["VERSIONS"] != null)) {
                    base.Tables.Add(new VERSIONSDataTable(ds.Tables["VERSIONS"]));
                }
                if ((ds.Tables["VERSION_CUSTOMPROPS"] != null)) {
                    base.Tables.Add(new VERSION_CUSTOMPROPSDataTable(ds.Tables["VERSION_CUSTOMPROPS"]));
                }
                // These later checks fall outside alphabetical order; because each table is found
                // by name, the position only affects where the table sits in base.Tables, which
                // keeps the order in which tables are added.
                if ((ds.Tables["STOREDSEARCHES_EXTRA"] != null)) {
                    base.Tables.Add(new STOREDSEARCHES_EXTRADataTable(ds.Tables["STOREDSEARCHES_EXTRA"]));
                }
                if ((ds.Tables["VERSIONS_EXTRA"] != null)) {
                    base.Tables.Add(new VERSIONS_EXTRADataTable(ds.Tables["VERSIONS_EXTRA"]));
                }
                if ((ds.Tables["VERSIONS_SIGNATURES"] != null)) {
                    base.Tables.Add(new VERSIONS_SIGNATURESDataTable(ds.Tables["VERSIONS_SIGNATURES"]));
                }
                if ((ds.Tables["KOTHERSYSTEM"] != null)) {
                    base.Tables.Add(new KOTHERSYSTEMDataTable(ds.Tables["KOTHERSYSTEM"]));
                }
                if ((ds.Tables["KREPLICATETOSLAVE"] != null)) {
                    base.Tables.Add(new KREPLICATETOSLAVEDataTable(ds.Tables["KREPLICATETOSLAVE"]));
                }
                if ((ds.Tables["KUNRESOLVEDGROUPACCOUNTS"] != null)) {
                    base.Tables.Add(new KUNRESOLVEDGROUPACCOUNTSDataTable(ds.Tables["KUNRESOLVEDGROUPACCOUNTS"]));
                }
                if ((ds.Tables["KUNRESOLVEDUSERACCOUNTS"] != null)) {
                    base.Tables.Add(new KUNRESOLVEDUSERACCOUNTSDataTable(ds.Tables["KUNRESOLVEDUSERACCOUNTS"]));
                }
                if ((ds.Tables["KEDCCONFIG"] != null)) {
                    base.Tables.Add(new KEDCCONFIGDataTable(ds.Tables["KEDCCONFIG"]));
                }
                // Last of the recognized names; any other table in the stream gets no typed
                // wrapper here.
                if ((ds.Tables["RELATIONSHIP_CLASSES"] != null)) {
                    base.Tables.Add(new RELATIONSHIP_CLASSESDataTable(ds.Tables["RELATIONSHIP_CLASSES"]));
                }
                // Set-level settings come from the parsed set, so the name, prefix, namespace,
                // locale and case rules match what was serialized; Locale and CaseSensitive govern
                // string comparison in the tables, so they are set before any rows arrive.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints is copied before the merge, so when the source had
                // constraints switched off, the merge also loads rows without checking them.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false lets incoming values replace those of matching
                // rows, and MissingSchemaAction.Add adds any table or column found in the parsed
                // set but missing here; for example, a table whose name is not checked above still
                // ends up in this set as a plain DataTable.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // InitVars runs only once the tables and rows are in place.
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read straight into this instance and its
                // existing tables; nothing is reset first, so rows already present stay alongside
                // the incoming ones.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Supplies the schema used when the set is serialized, by writing it out as XSD text and
        /// parsing that text back into an XmlSchema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The writer and the reader share this single in-memory stream: the schema is written
            // first, then read back from the start.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // With a null encoding, the XmlTextWriter emits UTF-8.
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required: after writing, the position sits at the end of the stream,
            // and reading from there would find no schema text.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read throws on a malformed schema instead
            // of reporting the problem and continuing.
            return global::System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Parameterless entry point that both read paths in ReadXmlSerializable call as their
        /// final step.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Forwards to the overload, always passing true.
            this.InitVars(true);
        }
    }
}
