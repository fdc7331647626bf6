namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class DMDataSet : DataSet {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableACCESSCONTROL = ((ACCESSCONTROLDataTable)(base.Tables["ACCESSCONTROL"]));
            if ((initTable == true)) {
                if ((this.tableACCESSCONTROL != null)) {
                    this.tableACCESSCONTROL.InitVars();
                }
            }
            this.tableACTIVITIES = ((ACTIVITIESDataTable)(base.Tables["ACTIVITIES"]));
            if ((initTable == true)) {
                if ((this.tableACTIVITIES != null)) {
                    this.tableACTIVITIES.InitVars();
                }
            }
            this.tableCATEGORIES = ((CATEGORIESDataTable)(base.Tables["CATEGORIES"]));
            if ((initTable == true)) {
                if ((this.tableCATEGORIES != null)) {
                    this.tableCATEGORIES.InitVars();
                }
            }
            this.tableCATEGORIES_EXTRA = ((CATEGORIES_EXTRADataTable)(base.Tables["CATEGORIES_EXTRA"]));
            if ((initTable == true)) {
                if ((this.tableCATEGORIES_EXTRA != null)) {
                    this.tableCATEGORIES_EXTRA.InitVars();
                }
            }
            this.tableCONTAINERS = ((CONTAINERSDataTable)(base.Tables["CONTAINERS"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINERS != null)) {
                    this.tableCONTAINERS.InitVars();
                }
            }
            this.tableCONTAINER_CASCADEFAILURES = ((CONTAINER_CASCADEFAILURESDataTable)(base.Tables["CONTAINER_CASCADEFAILURES"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINER_CASCADEFAILURES != null)) {
                    this.tableCONTAINER_CASCADEFAILURES.InitVars();
                }
            }
            this.tableCONTAINER_CHILDCONTAINERS = ((CONTAINER_CHILDCONTAINERSDataTable)(base.Tables["CONTAINER_CHILDCONTAINERS"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINER_CHILDCONTAINERS != null)) {
                    this.tableCONTAINER_CHILDCONTAINERS.InitVars();
                }
            }
            this.tableCONTAINER_CONTAINERREFS = ((CONTAINER_CONTAINERREFSDataTable)(base.Tables["CONTAINER_CONTAINERREFS"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINER_CONTAINERREFS != null)) {
                    this.tableCONTAINER_CONTAINERREFS.InitVars();
                }
            }
            this.tableCONTAINER_CUSTOMPROPS = ((CONTAINER_CUSTOMPROPSDataTable)(base.Tables["CONTAINER_CUSTOMPROPS"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINER_CUSTOMPROPS != null)) {
                    this.tableCONTAINER_CUSTOMPROPS.InitVars();
                }
            }
            this.tableCONTAINER_DOCUMENTREFS = ((CONTAINER_DOCUMENTREFSDataTable)(base.Tables["CONTAINER_DOCUMENTREFS"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINER_DOCUMENTREFS != null)) {
                    this.tableCONTAINER_DOCUMENTREFS.InitVars();
                }
            }
            this.tableCONTAINER_KEYWORDS = ((CONTAINER_KEYWORDSDataTable)(base.Tables["CONTAINER_KEYWORDS"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINER_KEYWORDS != null)) {
                    this.tableCONTAINER_KEYWORDS.InitVars();
                }
            }
            this.tableCONTAINER_STOREDSEARCHREFS = ((CONTAINER_STOREDSEARCHREFSDataTable)(base.Tables["CONTAINER_STOREDSEARCHREFS"]));
            if ((initTable == true)) {
                if ((this.tableCONTAINER_STOREDSEARCHREFS != null)) {
                    this.tableCONTAINER_STOREDSEARCHREFS.InitVars();
                }
            }
            this.tableCONTENT_OPS = ((CONTENT_OPSDataTable)(base.Tables["CONTENT_OPS"]));
            if ((initTable == true)) {
                if ((this.tableCONTENT_OPS != null)) {
                    this.tableCONTENT_OPS.InitVars();
                }
            }
            this.tableCONTENT_TERMS = ((CONTENT_TERMSDataTable)(base.Tables["CONTENT_TERMS"]));
            if ((initTable == true)) {
                if ((this.tableCONTENT_TERMS != null)) {
                    this.tableCONTENT_TERMS.InitVars();
                }
            }
            this.tableDOCUMENTS = ((DOCUMENTSDataTable)(base.Tables["DOCUMENTS"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENTS != null)) {
                    this.tableDOCUMENTS.InitVars();
                }
            }
            this.tableDOCUMENT_CASCADEFAILURES = ((DOCUMENT_CASCADEFAILURESDataTable)(base.Tables["DOCUMENT_CASCADEFAILURES"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENT_CASCADEFAILURES != null)) {
                    this.tableDOCUMENT_CASCADEFAILURES.InitVars();
                }
            }
            this.tableDOCUMENT_CUSTOMPROPS = ((DOCUMENT_CUSTOMPROPSDataTable)(base.Tables["DOCUMENT_CUSTOMPROPS"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENT_CUSTOMPROPS != null)) {
                    this.tableDOCUMENT_CUSTOMPROPS.InitVars();
                }
            }
            this.tableDOCUMENT_KEYWORDS = ((DOCUMENT_KEYWORDSDataTable)(base.Tables["DOCUMENT_KEYWORDS"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENT_KEYWORDS != null)) {
                    this.tableDOCUMENT_KEYWORDS.InitVars();
                }
            }
            this.tableDOCUMENT_POLICIES = ((DOCUMENT_POLICIESDataTable)(base.Tables["DOCUMENT_POLICIES"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENT_POLICIES != null)) {
                    this.tableDOCUMENT_POLICIES.InitVars();
                }
            }
            this.tableDOCUMENT_REFERENCEPATHS = ((DOCUMENT_REFERENCEPATHSDataTable)(base.Tables["DOCUMENT_REFERENCEPATHS"]));
            if ((initTable == true)) {
                if ((this.tableDOCUMENT_REFERENCEPATHS != null)) {
                    this.tableDOCUMENT_REFERENCEPATHS.InitVars();
                }
            }
            this.tableGROUPS = ((GROUPSDataTable)(base.Tables["GROUPS"]));
            if ((initTable == true)) {
                if ((this.tableGROUPS != null)) {
                    this.tableGROUPS.InitVars();
                }
            }
            this.tableGROUP_CUSTOMPROPS = ((GROUP_CUSTOMPROPSDataTable)(base.Tables["GROUP_CUSTOMPROPS"]));
            if ((initTable == true)) {
                if ((this.tableGROUP_CUSTOMPROPS != null)) {
                    this.tableGROUP_CUSTOMPROPS.InitVars();
                }
            }
            this.tableHITHIGHLIGHTINFO = ((HITHIGHLIGHTINFODataTable)(base.Tables["HITHIGHLIGHTINFO"]));
            if ((initTable == true)) {
                if ((this.tableHITHIGHLIGHTINFO != null)) {
                    this.tableHITHIGHLIGHTINFO.InitVars();
                }
            }
            this.tableHITHIGHLIGHTTABLES = ((HITHIGHLIGHTTABLESDataTable)(base.Tables["HITHIGHLIGHTTABLES"]));
            if ((initTable == true)) {
                if ((this.tableHITHIGHLIGHTTABLES != null)) {
                    this.tableHITHIGHLIGHTTABLES.InitVars();
                }
            }
            this.tableINDEXACTION = ((INDEXACTIONDataTable)(base.Tables["INDEXACTION"]));
            if ((initTable == true)) {
                if ((this.tableINDEXACTION != null)) {
                    this.tableINDEXACTION.InitVars();
                }
            }
            this.tableKEYWORDS = ((KEYWORDSDataTable)(base.Tables["KEYWORDS"]));
            if ((initTable == true)) {
                if ((this.tableKEYWORDS != null)) {
                    this.tableKEYWORDS.InitVars();
                }
            }
            this.tableLOCKS = ((LOCKSDataTable)(base.Tables["LOCKS"]));
            if ((initTable == true)) {
                if ((this.tableLOCKS != null)) {
                    this.tableLOCKS.InitVars();
                }
            }
            this.tableLOCK_CUSTOMPROPS = ((LOCK_CUSTOMPROPSDataTable)(base.Tables["LOCK_CUSTOMPROPS"]));
            if ((initTable == true)) {
                if ((this.tableLOCK_CUSTOMPROPS != null)) {
                    this.tableLOCK_CUSTOMPROPS.InitVars();
                }
            }
            this.tableLOOKUPS = ((LOOKUPSDataTable)(base.Tables["LOOKUPS"]));
            if ((initTable == true)) {
                if ((this.tableLOOKUPS != null)) {
                    this.tableLOOKUPS.InitVars();
                }
            }
            this.tableLOOKUP_VALUES = ((LOOKUP_VALUESDataTable)(base.Tables["LOOKUP_VALUES"]));
            if ((initTable == true)) {
                if ((this.tableLOOKUP_VALUES != null)) {
                    this.tableLOOKUP_VALUES.InitVars();
                }
            }
            this.tablePOLICIES = ((POLICIESDataTable)(base.Tables["POLICIES"]));
            if ((initTable == true)) {
                if ((this.tablePOLICIES != null)) {
                    this.tablePOLICIES.InitVars();
                }
            }
            this.tablePROPERTYDEFS = ((PROPERTYDEFSDataTable)(base.Tables["PROPERTYDEFS"]));
            if ((initTable == true)) {
                if ((this.tablePROPERTYDEFS != null)) {
                    this.tablePROPERTYDEFS.InitVars();
                }
            }
            this.tablePROPERTY_OPS = ((PROPERTY_OPSDataTable)(base.Tables["PROPERTY_OPS"]));
            if ((initTable == true)) {
                if ((this.tablePROPERTY_OPS != null)) {
                    this.tablePROPERTY_OPS.InitVars();
                }
            }
            this.tablePROPERTY_TERMS = ((PROPERTY_TERMSDataTable)(base.Tables["PROPERTY_TERMS"]));
            if ((initTable == true)) {
                if ((this.tablePROPERTY_TERMS != null)) {
                    this.tablePROPERTY_TERMS.InitVars();
                }
            }
            this.tableRELATIONSHIPS = ((RELATIONSHIPSDataTable)(base.Tables["RELATIONSHIPS"]));
            if ((initTable == true)) {
                if ((this.tableRELATIONSHIPS != null)) {
                    this.tableRELATIONSHIPS.InitVars();
                }
            }
            this.tableRELATIONSHIPS_EXTRA = ((RELATIONSHIPS_EXTRADataTable)(base.Tables["RELATIONSHIPS_EXTRA"]));
            if ((initTable == true)) {
                if ((this.tableRELATIONSHIPS_EXTRA != null)) {
                    this.tableRELATIONSHIPS_EXTRA.InitVars();
                }
            }
            this.tableRENDITIONDEFS = ((RENDITIONDEFSDataTable)(base.Tables["RENDITIONDEFS"]));
            if ((initTable == true)) {
                if ((this.tableRENDITIONDEFS != null)) {
                    this.tableRENDITIONDEFS.InitVars();
                }
            }
            this.tableRENDITIONS = ((RENDITIONSDataTable)(base.Tables["RENDITIONS"]));
            if ((initTable == true)) {
                if ((this.tableRENDITIONS != null)) {
                    this.tableRENDITIONS.InitVars();
                }
            }
            this.tableRENDITIONS_EXTRA = ((RENDITIONS_EXTRADataTable)(base.Tables["RENDITIONS_EXTRA"]));
            if ((initTable == true)) {
                if ((this.tableRENDITIONS_EXTRA != null)) {
                    this.tableRENDITIONS_EXTRA.InitVars();
                }
            }
            this.tableRESULTDEFS = ((RESULTDEFSDataTable)(base.Tables["RESULTDEFS"]));
            if ((initTable == true)) {
                if ((this.tableRESULTDEFS != null)) {
                    this.tableRESULTDEFS.InitVars();
                }
            }
            this.tableSEARCH_CONTAINERS = ((SEARCH_CONTAINERSDataTable)(base.Tables["SEARCH_CONTAINERS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCH_CONTAINERS != null)) {
                    this.tableSEARCH_CONTAINERS.InitVars();
                }
            }
            this.tableSEARCH_GROUPS = ((SEARCH_GROUPSDataTable)(base.Tables["SEARCH_GROUPS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCH_GROUPS != null)) {
                    this.tableSEARCH_GROUPS.InitVars();
                }
            }
            this.tableSEARCH_KEYWORDS = ((SEARCH_KEYWORDSDataTable)(base.Tables["SEARCH_KEYWORDS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCH_KEYWORDS != null)) {
                    this.tableSEARCH_KEYWORDS.InitVars();
                }
            }
            this.tableSEARCH_RENDITIONDEFS = ((SEARCH_RENDITIONDEFSDataTable)(base.Tables["SEARCH_RENDITIONDEFS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCH_RENDITIONDEFS != null)) {
                    this.tableSEARCH_RENDITIONDEFS.InitVars();
                }
            }
            this.tableSEARCHRESULTS_CONTAINERS = ((SEARCHRESULTS_CONTAINERSDataTable)(base.Tables["SEARCHRESULTS_CONTAINERS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCHRESULTS_CONTAINERS != null)) {
                    this.tableSEARCHRESULTS_CONTAINERS.InitVars();
                }
            }
            this.tableSEARCHRESULTS_DOCUMENTS = ((SEARCHRESULTS_DOCUMENTSDataTable)(base.Tables["SEARCHRESULTS_DOCUMENTS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCHRESULTS_DOCUMENTS != null)) {
                    this.tableSEARCHRESULTS_DOCUMENTS.InitVars();
                }
            }
            this.tableSEARCHRESULTS_GROUPS = ((SEARCHRESULTS_GROUPSDataTable)(base.Tables["SEARCHRESULTS_GROUPS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCHRESULTS_GROUPS != null)) {
                    this.tableSEARCHRESULTS_GROUPS.InitVars();
                }
            }
            this.tableSEARCHRESULTS_USERS = ((SEARCHRESULTS_USERSDataTable)(base.Tables["SEARCHRESULTS_USERS"]));
            if ((initTable == true)) {
                if ((this.tableSEARCHRESULTS_USERS != null)) {
                    this.tableSEARCHRESULTS_USERS.InitVars();
                }
            }
            this.tableSTOREDSEARCHES = ((STOREDSEARCHESDataTable)(base.Tables["STOREDSEARCHES"]));
            if ((initTable == true)) {
                if ((this.tableSTOREDSEARCHES != null)) {
                    this.tableSTOREDSEARCHES.InitVars();
                }
            }
            this.tableSYSTEMINFO = ((SYSTEMINFODataTable)(base.Tables["SYSTEMINFO"]));
            if ((initTable == true)) {
                if ((this.tableSYSTEMINFO != null)) {
                    this.tableSYSTEMINFO.InitVars();
                }
            }
            this.tableUSERS = ((USERSDataTable)(base.Tables["USERS"]));
            if ((initTable == true)) {
                if ((this.tableUSERS != null)) {
                    this.tableUSERS.InitVars();
                }
            }
            this.tableUSER_CUSTOMPROPS = ((USER_CUSTOMPROPSDataTable)(base.Tables["USER_CUSTOMPROPS"]));
            if ((initTable == true)) {
                if ((this.tableUSER_CUSTOMPROPS != null)) {
                    this.tableUSER_CUSTOMPROPS.InitVars();
                }
            }
            this.tableVERSIONS = ((VERSIONSDataTable)(base.Tables["VERSIONS"]));
            if ((initTable == true)) {
                if ((this.tableVERSIONS != null)) {
                    this.tableVERSIONS.InitVars();
                }
            }
            this.tableVERSION_CUSTOMPROPS = ((VERSION_CUSTOMPROPSDataTable)(base.Tables["VERSION_CUSTOMPROPS"]));
            if ((initTable == true)) {
                if ((this.tableVERSION_CUSTOMPROPS != null)) {
                    this.tableVERSION_CUSTOMPROPS.InitVars();
                }
            }
            this.tableSTOREDSEARCHES_EXTRA = ((STOREDSEARCHES_EXTRADataTable)(base.Tables["STOREDSEARCHES_EXTRA"]));
            if ((initTable == true)) {
                if ((this.tableSTOREDSEARCHES_EXTRA != null)) {
                    this.tableSTOREDSEARCHES_EXTRA.InitVars();
                }
            }
            this.tableVERSIONS_EXTRA = ((VERSIONS_EXTRADataTable)(base.Tables["VERSIONS_EXTRA"]));
            if ((initTable == true)) {
                if ((this.tableVERSIONS_EXTRA != null)) {
                    this.tableVERSIONS_EXTRA.InitVars();
                }
            }
            this.tableVERSIONS_SIGNATURES = ((VERSIONS_SIGNATURESDataTable)(base.Tables["VERSIONS_SIGNATURES"]));
            if ((initTable == true)) {
                if ((this.tableVERSIONS_SIGNATURES != null)) {
                    this.tableVERSIONS_SIGNATURES.InitVars();
                }
            }
            this.tableKOTHERSYSTEM = ((KOTHERSYSTEMDataTable)(base.Tables["KOTHERSYSTEM"]));
            if ((initTable == true)) {
                if ((this.tableKOTHERSYSTEM != null)) {
                    this.tableKOTHERSYSTEM.InitVars();
                }
            }
            this.tableKREPLICATETOSLAVE = ((KREPLICATETOSLAVEDataTable)(base.Tables["KREPLICATETOSLAVE"]));
            if ((initTable == true)) {
                if ((this.tableKREPLICATETOSLAVE != null)) {
                    this.tableKREPLICATETOSLAVE.InitVars();
                }
            }
            this.tableKUNRESOLVEDGROUPACCOUNTS = ((KUNRESOLVEDGROUPACCOUNTSDataTable)(base.Tables["KUNRESOLVEDGROUPACCOUNTS"]));
            if ((initTable == true)) {
                if ((this.tableKUNRESOLVEDGROUPACCOUNTS != null)) {
                    this.tableKUNRESOLVEDGROUPACCOUNTS.InitVars();
                }
            }
            this.tableKUNRESOLVEDUSERACCOUNTS = ((KUNRESOLVEDUSERACCOUNTSDataTable)(base.Tables["KUNRESOLVEDUSERACCOUNTS"]));
            if ((initTable == true)) {
                if ((this.tableKUNRESOLVEDUSERACCOUNTS != null)) {
                    this.tableKUNRESOLVEDUSERACCOUNTS.InitVars();
                }
            }
            this.tableKEDCCONFIG = ((KEDCCONFIGDataTable)(base.Tables["KEDCCONFIG"]));
            if ((initTable == true)) {
                if ((this.tableKEDCCONFIG != null)) {
                    this.tableKEDCCONFIG.InitVars();
                }
            }
            this.tableRELATIONSHIP_CLASSES = ((RELATIONSHIP_CLASSESDataTable)(base.Tables["RELATIONSHIP_CLASSES"]));
            if ((initTable == true)) {
                if ((this.tableRELATIONSHIP_CLASSES != null)) {
                    this.tableRELATIONSHIP_CLASSES.InitVars();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DMDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.mitanor.com/DMDataSet.xsd";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableACCESSCONTROL = new ACCESSCONTROLDataTable();
            base.Tables.Add(this.tableACCESSCONTROL);
            this.tableACTIVITIES = new ACTIVITIESDataTable();
            base.Tables.Add(this.tableACTIVITIES);
            this.tableCATEGORIES = new CATEGORIESDataTable();
            base.Tables.Add(this.tableCATEGORIES);
            this.tableCATEGORIES_EXTRA = new CATEGORIES_EXTRADataTable();
            base.Tables.Add(this.tableCATEGORIES_EXTRA);
            this.tableCONTAINERS = new CONTAINERSDataTable();
            base.Tables.Add(this.tableCONTAINERS);
            this.tableCONTAINER_CASCADEFAILURES = new CONTAINER_CASCADEFAILURESDataTable();
            base.Tables.Add(this.tableCONTAINER_CASCADEFAILURES);
            this.tableCONTAINER_CHILDCONTAINERS = new CONTAINER_CHILDCONTAINERSDataTable();
            base.Tables.Add(this.tableCONTAINER_CHILDCONTAINERS);
            this.tableCONTAINER_CONTAINERREFS = new CONTAINER_CONTAINERREFSDataTable();
            base.Tables.Add(this.tableCONTAINER_CONTAINERREFS);
            this.tableCONTAINER_CUSTOMPROPS = new CONTAINER_CUSTOMPROPSDataTable();
            base.Tables.Add(this.tableCONTAINER_CUSTOMPROPS);
            this.tableCONTAINER_DOCUMENTREFS = new CONTAINER_DOCUMENTREFSDataTable();
            base.Tables.Add(this.tableCONTAINER_DOCUMENTREFS);
            this.tableCONTAINER_KEYWORDS = new CONTAINER_KEYWORDSDataTable();
            base.Tables.Add(this.tableCONTAINER_KEYWORDS);
            this.tableCONTAINER_STOREDSEARCHREFS = new CONTAINER_STOREDSEARCHREFSDataTable();
            base.Tables.Add(this.tableCONTAINER_STOREDSEARCHREFS);
            this.tableCONTENT_OPS = new CONTENT_OPSDataTable();
            base.Tables.Add(this.tableCONTENT_OPS);
            this.tableCONTENT_TERMS = new CONTENT_TERMSDataTable();
            base.Tables.Add(this.tableCONTENT_TERMS);
            this.tableDOCUMENTS = new DOCUMENTSDataTable();
            base.Tables.Add(this.tableDOCUMENTS);
            this.tableDOCUMENT_CASCADEFAILURES = new DOCUMENT_CASCADEFAILURESDataTable();
            base.Tables.Add(this.tableDOCUMENT_CASCADEFAILURES);
            this.tableDOCUMENT_CUSTOMPROPS = new DOCUMENT_CUSTOMPROPSDataTable();
            base.Tables.Add(this.tableDOCUMENT_CUSTOMPROPS);
            this.tableDOCUMENT_KEYWORDS = new DOCUMENT_KEYWORDSDataTable();
            base.Tables.Add(this.tableDOCUMENT_KEYWORDS);
            this.tableDOCUMENT_POLICIES = new DOCUMENT_POLICIESDataTable();
            base.Tables.Add(this.tableDOCUMENT_POLICIES);
            this.tableDOCUMENT_REFERENCEPATHS = new DOCUMENT_REFERENCEPATHSDataTable();
            base.Tables.Add(this.tableDOCUMENT_REFERENCEPATHS);
            this.tableGROUPS = new GROUPSDataTable();
            base.Tables.Add(this.tableGROUPS);
            this.tableGROUP_CUSTOMPROPS = new GROUP_CUSTOMPROPSDataTable();
            base.Tables.Add(this.tableGROUP_CUSTOMPROPS);
            this.tableHITHIGHLIGHTINFO = new HITHIGHLIGHTINFODataTable();
            base.Tables.Add(this.tableHITHIGHLIGHTINFO);
            this.tableHITHIGHLIGHTTABLES = new HITHIGHLIGHTTABLESDataTable();
            base.Tables.Add(this.tableHITHIGHLIGHTTABLES);
            this.tableINDEXACTION = new INDEXACTIONDataTable();
            base.Tables.Add(this.tableINDEXACTION);
            this.tableKEYWORDS = new KEYWORDSDataTable();
            base.Tables.Add(this.tableKEYWORDS);
            this.tableLOCKS = new LOCKSDataTable();
            base.Tables.Add(this.tableLOCKS);
            this.tableLOCK_CUSTOMPROPS = new LOCK_CUSTOMPROPSDataTable();
            base.Tables.Add(this.tableLOCK_CUSTOMPROPS);
            this.tableLOOKUPS = new LOOKUPSDataTable();
            base.Tables.Add(this.tableLOOKUPS);
            this.tableLOOKUP_VALUES = new LOOKUP_VALUESDataTable();
            base.Tables.Add(this.tableLOOKUP_VALUES);
            this.tablePOLICIES = new POLICIESDataTable();
            base.Tables.Add(this.tablePOLICIES);
            this.tablePROPERTYDEFS = new PROPERTYDEFSDataTable();
            base.Tables.Add(this.tablePROPERTYDEFS);
            this.tablePROPERTY_OPS = new PROPERTY_OPSDataTable();
            base.Tables.Add(this.tablePROPERTY_OPS);
            this.tablePROPERTY_TERMS = new PROPERTY_TERMSDataTable();
            base.Tables.Add(this.tablePROPERTY_TERMS);
            this.tableRELATIONSHIPS = new RELATIONSHIPSDataTable();
            base.Tables.Add(this.tableRELATIONSHIPS);
            this.tableRELATIONSHIPS_EXTRA = new RELATIONSHIPS_EXTRADataTable();
            base.Tables.Add(this.tableRELATIONSHIPS_EXTRA);
            this.tableRENDITIONDEFS = new RENDITIONDEFSDataTable();
            base.Tables.Add(this.tableRENDITIONDEFS);
            this.tableRENDITIONS = new RENDITIONSDataTable();
            base.Tables.Add(this.tableRENDITIONS);
            this.tableRENDITIONS_EXTRA = new RENDITIONS_EXTRADataTable();
            base.Tables.Add(this.tableRENDITIONS_EXTRA);
            this.tableRESULTDEFS = new RESULTDEFSDataTable();
            base.Tables.Add(this.tableRESULTDEFS);
            this.tableSEARCH_CONTAINERS = new SEARCH_CONTAINERSDataTable();
            base.Tables.Add(this.tableSEARCH_CONTAINERS);
            this.tableSEARCH_GROUPS = new SEARCH_GROUPSDataTable();
            base.Tables.Add(this.tableSEARCH_GROUPS);
            this.tableSEARCH_KEYWORDS = new SEARCH_KEYWORDSDataTable();
            base.Tables.Add(this.tableSEARCH_KEYWORDS);
            this.tableSEARCH_RENDITIONDEFS = new SEARCH_RENDITIONDEFSDataTable();
            base.Tables.Add(this.tableSEARCH_RENDITIONDEFS);
            this.tableSEARCHRESULTS_CONTAINERS = new SEARCHRESULTS_CONTAINERSDataTable();
            base.Tables.Add(this.tableSEARCHRESULTS_CONTAINERS);
            this.tableSEARCHRESULTS_DOCUMENTS = new SEARCHRESULTS_DOCUMENTSDataTable();
            base.Tables.Add(this.tableSEARCHRESULTS_DOCUMENTS);
            this.tableSEARCHRESULTS_GROUPS = new SEARCHRESULTS_GROUPSDataTable();
            base.Tables.Add(this.tableSEARCHRESULTS_GROUPS);
            this.tableSEARCHRESULTS_USERS = new SEARCHRESULTS_USERSDataTable();
            base.Tables.Add(this.tableSEARCHRESULTS_USERS);
            this.tableSTOREDSEARCHES = new STOREDSEARCHESDataTable();
            base.Tables.Add(this.tableSTOREDSEARCHES);
            this.tableSYSTEMINFO = new SYSTEMINFODataTable();
            base.Tables.Add(this.tableSYSTEMINFO);
            this.tableUSERS = new USERSDataTable();
            base.Tables.Add(this.tableUSERS);
            this.tableUSER_CUSTOMPROPS = new USER_CUSTOMPROPSDataTable();
            base.Tables.Add(this.tableUSER_CUSTOMPROPS);
            this.tableVERSIONS = new VERSIONSDataTable();
            base.Tables.Add(this.tableVERSIONS);
            this.tableVERSION_CUSTOMPROPS = new VERSION_CUSTOMPROPSDataTable();
            base.Tables.Add(this.tableVERSION_CUSTOMPROPS);
            this.tableSTOREDSEARCHES_EXTRA = new STOREDSEARCHES_EXTRADataTable();
            base.Tables.Add(this.tableSTOREDSEARCHES_EXTRA);
            this.tableVERSIONS_EXTRA = new VERSIONS_EXTRADataTable();
            base.Tables.Add(this.tableVERSIONS_EXTRA);
            this.tableVERSIONS_SIGNATURES = new VERSIONS_SIGNATURESDataTable();
            base.Tables.Add(this.tableVERSIONS_SIGNATURES);
            this.tableKOTHERSYSTEM = new KOTHERSYSTEMDataTable();
            base.Tables.Add(this.tableKOTHERSYSTEM);
            this.tableKREPLICATETOSLAVE = new KREPLICATETOSLAVEDataTable();
            base.Tables.Add(this.tableKREPLICATETOSLAVE);
            this.tableKUNRESOLVEDGROUPACCOUNTS = new KUNRESOLVEDGROUPACCOUNTSDataTable();
            base.Tables.Add(this.tableKUNRESOLVEDGROUPACCOUNTS);
            this.tableKUNRESOLVEDUSERACCOUNTS = new KUNRESOLVEDUSERACCOUNTSDataTable();
            base.Tables.Add(this.tableKUNRESOLVEDUSERACCOUNTS);
            this.tableKEDCCONFIG = new KEDCCONFIGDataTable();
            base.Tables.Add(this.tableKEDCCONFIG);
            this.tableRELATIONSHIP_CLASSES = new RELATIONSHIP_CLASSESDataTable();
            base.Tables.Add(this.tableRELATIONSHIP_CLASSES);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeACCESSCONTROL() {
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeACTIVITIES() {
            return false;
        }
    }
}
