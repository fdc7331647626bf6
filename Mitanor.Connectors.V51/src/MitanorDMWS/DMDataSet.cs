namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("DMDataSet")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DMDataSet : System.Data.DataSet {
        
        private ACCESSCONTROLDataTable tableACCESSCONTROL;
        
        private ACTIVITIESDataTable tableACTIVITIES;
        
        private CATEGORIESDataTable tableCATEGORIES;
        
        private CATEGORIES_EXTRADataTable tableCATEGORIES_EXTRA;
        
        private CONTAINERSDataTable tableCONTAINERS;
        
        private CONTAINER_CASCADEFAILURESDataTable tableCONTAINER_CASCADEFAILURES;
        
        private CONTAINER_CHILDCONTAINERSDataTable tableCONTAINER_CHILDCONTAINERS;
        
        private CONTAINER_CONTAINERREFSDataTable tableCONTAINER_CONTAINERREFS;
        
        private CONTAINER_CUSTOMPROPSDataTable tableCONTAINER_CUSTOMPROPS;
        
        private CONTAINER_DOCUMENTREFSDataTable tableCONTAINER_DOCUMENTREFS;
        
        private CONTAINER_KEYWORDSDataTable tableCONTAINER_KEYWORDS;
        
        private CONTAINER_STOREDSEARCHREFSDataTable tableCONTAINER_STOREDSEARCHREFS;
        
        private CONTENT_OPSDataTable tableCONTENT_OPS;
        
        private CONTENT_TERMSDataTable tableCONTENT_TERMS;
        
        private DOCUMENTSDataTable tableDOCUMENTS;
        
        private DOCUMENT_CASCADEFAILURESDataTable tableDOCUMENT_CASCADEFAILURES;
        
        private DOCUMENT_CUSTOMPROPSDataTable tableDOCUMENT_CUSTOMPROPS;
        
        private DOCUMENT_KEYWORDSDataTable tableDOCUMENT_KEYWORDS;
        
        private DOCUMENT_POLICIESDataTable tableDOCUMENT_POLICIES;
        
        private DOCUMENT_REFERENCEPATHSDataTable tableDOCUMENT_REFERENCEPATHS;
        
        private GROUPSDataTable tableGROUPS;
        
        private GROUP_CUSTOMPROPSDataTable tableGROUP_CUSTOMPROPS;
        
        private HITHIGHLIGHTINFODataTable tableHITHIGHLIGHTINFO;
        
        private HITHIGHLIGHTTABLESDataTable tableHITHIGHLIGHTTABLES;
        
        private INDEXACTIONDataTable tableINDEXACTION;
        
        private KEYWORDSDataTable tableKEYWORDS;
        
        private LOCKSDataTable tableLOCKS;
        
        private LOCK_CUSTOMPROPSDataTable tableLOCK_CUSTOMPROPS;
        
        private LOOKUPSDataTable tableLOOKUPS;
        
        private LOOKUP_VALUESDataTable tableLOOKUP_VALUES;
        
        private POLICIESDataTable tablePOLICIES;
        
        private PROPERTYDEFSDataTable tablePROPERTYDEFS;
        
        private PROPERTY_OPSDataTable tablePROPERTY_OPS;
        
        private PROPERTY_TERMSDataTable tablePROPERTY_TERMS;
        
        private RELATIONSHIPSDataTable tableRELATIONSHIPS;
        
        private RELATIONSHIPS_EXTRADataTable tableRELATIONSHIPS_EXTRA;
        
        private RENDITIONDEFSDataTable tableRENDITIONDEFS;
        
        private RENDITIONSDataTable tableRENDITIONS;
        
        private RENDITIONS_EXTRADataTable tableRENDITIONS_EXTRA;
        
        private RESULTDEFSDataTable tableRESULTDEFS;
        
        private SEARCH_CONTAINERSDataTable tableSEARCH_CONTAINERS;
        
        private SEARCH_GROUPSDataTable tableSEARCH_GROUPS;
        
        private SEARCH_KEYWORDSDataTable tableSEARCH_KEYWORDS;
        
        private SEARCH_RENDITIONDEFSDataTable tableSEARCH_RENDITIONDEFS;
        
        private SEARCHRESULTS_CONTAINERSDataTable tableSEARCHRESULTS_CONTAINERS;
        
        private SEARCHRESULTS_DOCUMENTSDataTable tableSEARCHRESULTS_DOCUMENTS;
        
        private SEARCHRESULTS_GROUPSDataTable tableSEARCHRESULTS_GROUPS;
        
        private SEARCHRESULTS_USERSDataTable tableSEARCHRESULTS_USERS;
        
        private STOREDSEARCHESDataTable tableSTOREDSEARCHES;
        
        private SYSTEMINFODataTable tableSYSTEMINFO;
        
        private USERSDataTable tableUSERS;
        
        private USER_CUSTOMPROPSDataTable tableUSER_CUSTOMPROPS;
        
        private VERSIONSDataTable tableVERSIONS;
        
        private VERSION_CUSTOMPROPSDataTable tableVERSION_CUSTOMPROPS;
        
        private STOREDSEARCHES_EXTRADataTable tableSTOREDSEARCHES_EXTRA;
        
        private VERSIONS_EXTRADataTable tableVERSIONS_EXTRA;
        
        private VERSIONS_SIGNATURESDataTable tableVERSIONS_SIGNATURES;
        
        private KOTHERSYSTEMDataTable tableKOTHERSYSTEM;
        
        private KREPLICATETOSLAVEDataTable tableKREPLICATETOSLAVE;
        
        private KUNRESOLVEDGROUPACCOUNTSDataTable tableKUNRESOLVEDGROUPACCOUNTS;
        
        private KUNRESOLVEDUSERACCOUNTSDataTable tableKUNRESOLVEDUSERACCOUNTS;
        
        private KEDCCONFIGDataTable tableKEDCCONFIG;
        
        private RELATIONSHIP_CLASSESDataTable tableRELATIONSHIP_CLASSES;
        
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DMDataSet() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected DMDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["ACCESSCONTROL"] != null)) {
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
                if ((ds.Tables["RELATIONSHIP_CLASSES"] != null)) {
                    base.Tables.Add(new RELATIONSHIP_CLASSESDataTable(ds.Tables["RELATIONSHIP_CLASSES"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public ACCESSCONTROLDataTable ACCESSCONTROL {
            get {
                return this.tableACCESSCONTROL;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public ACTIVITIESDataTable ACTIVITIES {
            get {
                return this.tableACTIVITIES;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CATEGORIESDataTable CATEGORIES {
            get {
                return this.tableCATEGORIES;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CATEGORIES_EXTRADataTable CATEGORIES_EXTRA {
            get {
                return this.tableCATEGORIES_EXTRA;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINERSDataTable CONTAINERS {
            get {
                return this.tableCONTAINERS;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINER_CASCADEFAILURESDataTable CONTAINER_CASCADEFAILURES {
            get {
                return this.tableCONTAINER_CASCADEFAILURES;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINER_CHILDCONTAINERSDataTable CONTAINER_CHILDCONTAINERS {
            get {
                return this.tableCONTAINER_CHILDCONTAINERS;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINER_CONTAINERREFSDataTable CONTAINER_CONTAINERREFS {
            get {
                return this.tableCONTAINER_CONTAINERREFS;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINER_CUSTOMPROPSDataTable CONTAINER_CUSTOMPROPS {
            get {
                return this.tableCONTAINER_CUSTOMPROPS;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINER_DOCUMENTREFSDataTable CONTAINER_DOCUMENTREFS {
            get {
                return this.tableCONTAINER_DOCUMENTREFS;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINER_KEYWORDSDataTable CONTAINER_KEYWORDS {
            get {
                return this.tableCONTAINER_KEYWORDS;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTAINER_STOREDSEARCHREFSDataTable CONTAINER_STOREDSEARCHREFS {
            get {
                return this.tableCONTAINER_STOREDSEARCHREFS;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CONTENT_OPSDataTable CONTENT_OPS {
            get {
                return this.tableCONTENT_OPS;
            }
        }
    }
}
#pragma warning restore 1591
