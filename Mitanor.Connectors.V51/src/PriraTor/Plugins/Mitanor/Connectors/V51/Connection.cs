/*
 * Connection implements IMitanorConnection over two web service proxies, _mitanorDM and
 * _mitanorRM, which Login creates along with the session token that every later call sends. Most
 * methods either read a typed DataSet and copy its rows into NodeInfo_Class or struct arrays, or
 * build new rows, send them through ApplyChanges or AddObject, and pass the returned set to
 * CheckDataSet so that row errors become exceptions. Public methods report failure by returning
 * false and putting a message in _lastErrorMessage, instead of throwing. The creation methods
 * chain calls: CreateClassification, CreateFolder and CreateDocument call SetObjectAclPermissions
 * once the new id comes back, and CreateDocument also reads the parent container's properties and
 * ACL and looks up field categories in a cached property-definition set. Login must succeed before
 * any other call, and Logout clears the token and the remembered login details.
 */
using System;
using System.Collections.Generic;
using Mitanor.Connectors.V51.MitanorRMWS;
using Mitanor.Interfaces;
using System.Data;
using System.IO;
using keyword = mKeywordPicker;
using NorraTix;
using Mitanor.Connectors.V51.MitanorDMWS;
using System.Web.Services.Protocols;
/// <summary>
/// Provides a Mitanor V5.1 connection.
/// </summary>
namespace PriraTor.Plugins.Mitanor.Connectors.V51
{
    /// <summary>
    /// Implementation of the Mitanor V5 Connector
    /// </summary>
    public class Connection : IMitanorConnection
    {
        /// <summary>
        /// Basic Constructor
        /// </summary>
        public Connection()
        {
            // The token starts as an empty string, so IsConnected and Logout treat a new instance
            // as not logged in. The user id and the three capability flags keep these defaults
            // until Login fills them through UserConnectorInfo.
            _sharedToken = "";
            _userId = 0;
            _canAddDocuments = false;
            _canAddTemplates = false;
            _canStoreSearches = false;
        }

        #region Public Methods

        /// <summary>
        /// Last server that we logged in to (before the last successful logout attempt)
        /// </summary>
        public string LastAuthenticatedServer { get { return _lastAuthServer; } }
        /// <summary>
        /// Last username that we logged into (before the last successful logout attempt)
        /// </summary>
        public string LastAuthenticatedUsername { get { return _lastAuthUsername; } }
        /// <summary>
        /// Last password that we logged into (before the last successful logout attempt)
        /// </summary>
        public string LastAuthenticatedPassword { get { return _lastAuthPassword; } }
        /// <summary>
        /// Last error message...
        /// </summary>
        public string LastErrorMessage { get { return _lastErrorMessage; } }

        /// <summary>
        /// Get's a disposal schedule chain id based upon the name of a schedule chain
        /// </summary>
        /// <param name="name">Disposal Schedule Chain Name</param>
        /// <param name="object_type_id">Object Type this Chain can Apply To</param>
        /// <returns>Disposal Schedule Chain ID</returns>
        private int GetDisposalScheduleIdByName(string name, byte object_type_id)
        {
            // Every failure inside, including the two not-found exceptions thrown below, is caught
            // and rethrown as a new Exception whose message is prefixed with the method name.
            // SetObjectDisposalScheduleChain catches it and stores the text in _lastErrorMessage.
            try
            {
                // Asks the RM service, under the shared token, for the disposal schedule chains
                // filtered by object_type_id.
                RMDataSet rm_dataset = _mitanorRM.GetDisposalScheduleChainFilteredList(_sharedToken, false, false, false, object_type_id);
                RMDataSet.rm2DisposalScheduleChainRow row = null;
                // -1 means no match yet. A real id from a matching row replaces it.
                int schedule_id = -1;
                if (rm_dataset == null || rm_dataset.rm2DisposalScheduleChain == null)
                {
                    throw new Exception("No disposal schedule chains found.");
                }
                // The loop does not stop at the first match, so when several chains share the name
                // (compared ignoring case under the current culture) the last one in row order
                // wins. For example, rows "Legal" with id 7 and "LEGAL" with id 9, searched with
                // "legal", return 9.
                for (int i = 0; i < rm_dataset.rm2DisposalScheduleChain.Count; i++)
                {
                    row = rm_dataset.rm2DisposalScheduleChain.Rows[i] as RMDataSet.rm2DisposalScheduleChainRow;
                    if (row.name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        schedule_id = row.id;
                    }
                }
                // When no row matched, -1 is never returned. The exception is rewrapped by the
                // catch below.
                if (schedule_id == -1)
                {
                    throw new Exception("Unable to find disposal schedule chain '" + name + "'.");
                }
                rm_dataset.Dispose();
                return schedule_id;
            }
            catch (Exception ex)
            {
                throw new Exception("GetDisposalScheduleIdByName: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets an explicit disposal schedule
        /// </summary>
        /// <param name="object_id">id of the object</param>
        /// <param name="explicit_schedule">name of the schedule to apply</param>
        /// <param name="object_type">type of the object (container, document, etc...)</param>
        /// <returns>success</returns>
        public bool SetObjectDisposalScheduleChain(uint object_id, string explicit_schedule, global::Mitanor.Interfaces.NodeType_Enum object_type)
        {
            try
            {
                RMDataSet ds = new RMDataSet();
                // Each supported type reloads the existing object, sets the explicit chain id on
                // the first row of its view table, and then reaches the single ApplyChanges call
                // below. Document and unlisted types return false before anything is sent.
                switch (object_type)
                {
                    case NodeType_Enum.Document:
                        // Documents don't support disposal schedules directly
                        _lastErrorMessage = "SetObjectDisposalScheduleChain: Document objects don't support disposal schedules.";
                        return false;
                    case NodeType_Enum.Record:
                        ds = _mitanorRM.GetRecord(_sharedToken, (int)object_id, false, false, false);
                        // The chain lookup is filtered by the type id constant for this kind of
                        // object. The Class case passes 0 instead.
                        ds.rm2vRecord[0].explicitDisposalScheduleChainId = GetDisposalScheduleIdByName(explicit_schedule, TYPE_ID_RECORD);
                        break;
                    case NodeType_Enum.Class:
                        ds = _mitanorRM.GetClass(_sharedToken, (int)object_id, false, false, false, false);
                        ds.rm2vClass[0].explicitDisposalScheduleChainId = GetDisposalScheduleIdByName(explicit_schedule, 0);
                        break;
                    case NodeType_Enum.Folder:
                        ds = _mitanorRM.GetFolder(_sharedToken, (int)object_id, false, false, false, false);
                        ds.rm2vFolder[0].explicitDisposalScheduleChainId = GetDisposalScheduleIdByName(explicit_schedule, TYPE_ID_FOLDER);
                        break;
                    case NodeType_Enum.Part:
                        ds = _mitanorRM.GetPart(_sharedToken, (int)object_id, false, false, false, false);
                        ds.rm2vPart[0].explicitDisposalScheduleChainId = GetDisposalScheduleIdByName(explicit_schedule, TYPE_ID_PART);
                        break;
                    default:
                        _lastErrorMessage = "SetObjectDisposalScheduleChain does not support object type: " + object_type.ToString();
                        return false;
                }
                // ApplyChanges returns a new dataset. CheckDataSet inspects that returned set, not
                // the one that was sent, and turns the first row error into an exception that the
                // catch below records.
                ds = _mitanorRM.ApplyChanges(_sharedToken, ds);
                // The cast to a DataSet variable is needed because CheckDataSet takes a ref
                // DataSet, and a ref argument must be a variable of exactly that type.
                DataSet dataSet = (DataSet)ds;
                CheckDataSet(ref dataSet);
                ds.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "SetObjectDisposalScheduleChain Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sets permissions for an object
        /// </summary>
        /// <param name="object_id">Id</param>
        /// <param name="perms">permissions</param>
        /// <param name="object_type">document or container</param>
        /// <returns>success status</returns>
        public bool SetObjectAclPermissions(uint object_id, AccessControl_Struct[] perms, dmObjectType object_type)
        {
            try
            {
                DMDataSet ds = new DMDataSet();
                DMDataSet.ACCESSCONTROLRow ac_row;
                // The object's current data is loaded first, so the new ACCESSCONTROL rows are
                // added to a dataset that came from the service. Types other than DOCUMENT and
                // CONTAINER return false without a service call.
                switch (object_type)
                {
                    case dmObjectType.DOCUMENT:
                        ds = _mitanorDM.GetDocumentData(_sharedToken, object_id, false, true, false, false, dmVersionInfo.NONE, false, false,false);
                        break;
                    case dmObjectType.CONTAINER:
                        ds = _mitanorDM.GetContainerData(_sharedToken, object_id, false, true, false, false, false, false, false,false,false);
                        break;
                    default:
                        _lastErrorMessage = "SetObjectPermissions does not support object type: " + object_type.ToString();
                        return false;
                }
                // Each entry adds one new row. Rows already loaded above are not removed here.
                foreach (AccessControl_Struct perm_info in perms)
                {
                    ac_row = ds.ACCESSCONTROL.NewACCESSCONTROLRow();
                    ac_row.objectId = object_id;
                    ac_row.objectType = (byte)object_type;
                    // Both ids start as null and are filled only when they are positive. An entry
                    // with UserId 0 and GroupId 5 therefore gives a group-only row, and an entry
                    // with both set to 0 leaves both null.
                    ac_row.SetuserIdNull();
                    ac_row.SetgroupIdNull();
                    if (perm_info.UserId > 0)
                    {
                        ac_row.userId = perm_info.UserId;
                    }
                    if (perm_info.GroupId > 0)
                    {
                        ac_row.groupId = perm_info.GroupId;
                    }
                    // Read maps to 2, Write to 3, Delete to 0 and Owner to 1. Any other
                    // Permission_Enum value leaves permission unassigned by this switch.
                    switch (perm_info.Permission)
                    {
                        case Permission_Enum.Read:
                            ac_row.permission = 2;
                            break;
                        case Permission_Enum.Write:
                            ac_row.permission = 3;
                            break;
                        case Permission_Enum.Delete:
                            ac_row.permission = 0;
                            break;
                        case Permission_Enum.Owner:
                            ac_row.permission = 1;
                            break;
                    }
                    ds.ACCESSCONTROL.AddACCESSCONTROLRow(ac_row);
                }
                // All new rows go to the server in one ApplyChanges call. Its returned set is
                // checked for row errors before true is returned.
                ds = _mitanorDM.ApplyChanges(_sharedToken, ds);
                DataSet ds_error = ds;
                CheckDataSet(ref ds_error);
                ds.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "SetObjectPermissions Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets the ACLs for an object...
        /// </summary>
        /// <param name="object_id"></param>
        /// <param name="object_type"></param>
        /// <param name="perms"></param>
        /// <returns></returns>
        public bool GetObjectAclPermissions(uint object_id, dmObjectType object_type, out AccessControl_Struct[] perms)
        {
            // perms is null unless the rows are read. On an exception it stays null and false is
            // returned.
            perms = null;
            try
            {
                DMDataSet ds = new DMDataSet();
                // Any type other than DOCUMENT is read as a container. This is broader than
                // SetObjectAclPermissions, which rejects other types.
                switch (object_type)
                {
                    case dmObjectType.DOCUMENT:
                        ds = _mitanorDM.GetDocumentData(_sharedToken, object_id, false, true, false, false, dmVersionInfo.NONE, false, false,false);
                        break;
                    default:
                        ds = _mitanorDM.GetContainerData(_sharedToken, object_id, false, true, false, false, false, false, false,false,false);
                        break;
                }
                // When the result has no ACCESSCONTROL table, perms stays null but the method
                // still returns true. CreateDocument therefore checks for both null and empty.
                if (ds.ACCESSCONTROL != null && ds.ACCESSCONTROL.Rows != null)
                {
                    int row_count = ds.ACCESSCONTROL.Rows.Count;
                    perms = new AccessControl_Struct[row_count];
                    for (int i = 0; i < ds.ACCESSCONTROL.Rows.Count; i++)
                    {
                        // Fill the ACL here...
                        DMDataSet.ACCESSCONTROLRow ac_row = (DMDataSet.ACCESSCONTROLRow)ds.ACCESSCONTROL.Rows[i];
                        perms[i] = new AccessControl_Struct();
                        perms[i].Permission = (Permission_Enum)ac_row.permission;
                        // A null id becomes 0. This matches the rule in SetObjectAclPermissions,
                        // where only positive ids are written.
                        perms[i].GroupId = ac_row.IsgroupIdNull() ? 0 : (uint)ac_row.groupId;
                        perms[i].UserId = ac_row.IsuserIdNull() ? 0 : (uint)ac_row.userId;
                    }
                }
                ds.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetObjectPermissions Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads a container's custom property rows into PropertyValue_Struct entries, choosing the
        /// Type label and the string Value from each row's valueColumn. props stays null and false
        /// is returned on any exception, and a result without the table returns true with props
        /// null.
        /// </summary>
        public bool GetContainerCustomProperties(uint object_id, out global::Mitanor.Interfaces.PropertyValue_Struct[] props)
        {
            props = null;
            try
            {
                DMDataSet ds = new DMDataSet();
                ds = _mitanorDM.GetContainerData(_sharedToken, object_id, true, false, false, false, false, false, false, false, false);
                if (ds.CONTAINER_CUSTOMPROPS != null && ds.CONTAINER_CUSTOMPROPS.Rows != null)
                {
                    int row_count = ds.CONTAINER_CUSTOMPROPS.Rows.Count;
                    props = new PropertyValue_Struct[row_count];
                    for (int i = 0; i < ds.CONTAINER_CUSTOMPROPS.Rows.Count; i++)
                    {
                        // Fill the Properties here...
                        DMDataSet.CONTAINER_CUSTOMPROPSRow p_row = (DMDataSet.CONTAINER_CUSTOMPROPSRow)ds.CONTAINER_CUSTOMPROPS.Rows[i];
                        props[i] = new PropertyValue_Struct();
                        props[i].Name = p_row.propertyName;
                        // valueColumn names the typed column that holds the value. For example, a
                        // row with valueColumn "numValue" and numValue 42 becomes Type "Number"
                        // and Value "42". Any other column name is read as text, and a null typed
                        // value becomes a null Value. Dates go through ToShortDateString, so only
                        // the date part, formatted for the current culture, is kept.
                        switch (p_row.valueColumn)
                        {
                            case "dateValue":
                                props[i].Type = "Date";
                                props[i].Value = p_row.IsdateValueNull() ? null : p_row.dateValue.ToShortDateString();
                                break;
                            case "numValue":
                                props[i].Type = "Number";
                                props[i].Value = p_row.IsnumValueNull() ? null : p_row.numValue.ToString();
                                break;
                            default:
                                props[i].Type = "Text";
                                props[i].Value = p_row.IstextValueNull() ? null : p_row.textValue;
                                break;
                        }
                    }
                }
                ds.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetContainerCustomProperties Error: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Returns true with found_child still null when no child matches. Callers must check
        /// found_child, not the return value, to learn whether the child exists.
        /// </summary>
        public bool GetClassificationChild(Int32 parent_id, string name, global::Mitanor.Interfaces.NodeType_Enum type, out global::Mitanor.Interfaces.NodeInfo_Class found_child)
        {
            _lastErrorMessage = "";
            found_child = null;
            try
            {
                NodeInfo_Class[] children = null;
                // GetClassificationChildren clears _lastErrorMessage and writes its own text when
                // it fails. The prefix below wraps that text.
                bool success = GetClassificationChildren(parent_id, out children);
                if (!success)
                {
                    _lastErrorMessage = "GetClassificationChild Error: " + _lastErrorMessage;
                    return false;
                }
                foreach (NodeInfo_Class i in children)
                {
                    // Both the node type and the name (ignoring case under the current culture)
                    // must match. The first match wins, and classes come before folders in the
                    // children array.
                    if ((i.Type == type) && (i.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        found_child = i;
                        break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetClassificationChild Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Creates a Mitanor Classification
        /// </summary>
        /// <param name="parent_class_id">Parent Class ID</param>
        /// <param name="class_name">Name of the Class</param>
        /// <param name="perms">Permissions to be Applied</param>
        /// <param name="props">Custom Properties to Apply</param>
        /// <param name="class_id">The new Class ID</param>
        /// <returns>Success</returns>
        public bool CreateClassification(Int32 parent_class_id, string class_name, AccessControl_Struct[] perms, PropertyValue_Struct[] props, ref Int32 class_id)
        {
            try
            {
                // Create new rm2vClassRow...
                RMDataSet mitanor_dataset = new RMDataSet();
                // The row is filled here but added to its table only after the custom properties
                // succeed. A property failure therefore returns before anything is sent.
                RMDataSet.rm2vClassRow class_row = mitanor_dataset.rm2vClass.Newrm2vClassRow();
                class_row.parentObjectId = parent_class_id;
                class_row.name = class_name;
                class_row.inherit = 0;

                // Add custom properties...
                try
                {
                    if (props != null && props.Length > 0)
                    {
                        for (int i = 0; i < props.Length; i++)
                        {
                            // Entries with a null Value are skipped, but id takes the array index,
                            // so ids can have gaps. Values at indexes 0 and 2 give property rows
                            // with ids 0 and 2.
                            if (props[i].Value != null)
                            {
                                RMDataSet.rm2vClassCustomPropertiesRow RMProp;
                                RMProp = mitanor_dataset.rm2vClassCustomProperties.Newrm2vClassCustomPropertiesRow();
                                RMProp.id = i;
                                RMProp.name = props[i].Name;
                                // Every class property is filed under CONTAINER_CATEGORY_ID,
                                // whatever its name.
                                RMProp.categoryId = CONTAINER_CATEGORY_ID;
                                RMProp.value = props[i].Value;
                                mitanor_dataset.rm2vClassCustomProperties.Addrm2vClassCustomPropertiesRow(RMProp);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Returning here leaves class_id as the caller passed it, because it is a ref
                    // parameter that is assigned only later.
                    _lastErrorMessage = "CreateClassification Custom Property Exception: " + ex.Message;
                    return false;
                }
                // Add the new classification...
                mitanor_dataset.rm2vClass.Addrm2vClassRow(class_row);
                mitanor_dataset = _mitanorRM.ApplyChanges(_sharedToken, mitanor_dataset);
                DataSet ds = (DataSet)mitanor_dataset;
                CheckDataSet(ref ds);

                // Return some information...
                class_row = (RMDataSet.rm2vClassRow)mitanor_dataset.rm2vClass.Rows[0];
                class_id = (Int32)class_row.id;
                mitanor_dataset.Dispose();
                // Permissions go through a second service call after the class already exists. A
                // false return from SetObjectAclPermissions can therefore mean the class was
                // created, with class_id already set, but its ACL was not applied.
                if (perms != null && perms.Length > 0)
                {
                    // Create the Permissions...
                    return SetObjectAclPermissions((uint)class_row.id, perms, dmObjectType.CONTAINER);
                }
                else // Otherwise return success...
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // On an exception, class_id is reset to 0, and the message carries the stack trace
                // after a " %% " separator.
                _lastErrorMessage = "CreateClassification Error: " + ex.Message + " %% " + ex.StackTrace;
                class_id = 0;
                return false;
            }
        }

        /// <summary>
        /// Creates a Mitanor Folder
        /// </summary>
        /// <param name="parent_class_id">Parent Class ID</param>
        /// <param name="folder_name">Name of the Folder</param>
        /// <param name="perms">Permissions to be Applied</param>
        /// <param name="props">Custom Properties to Apply</param>
        /// <param name="folder_id">The new folder ID</param>
        /// <returns>Success</returns>
        public bool CreateFolder(Int32 parent_class_id, string folder_name, AccessControl_Struct[] perms, PropertyValue_Struct[] props, ref Int32 folder_id)
        {
            try
            {
                // Create new rm2vFolderRow...
                RMDataSet mitanor_dataset = new RMDataSet();
                // This follows the same steps as CreateClassification: properties are built first,
                // the folder row is added after them, and the ACL is applied in a separate call.
                RMDataSet.rm2vFolderRow folder_row = mitanor_dataset.rm2vFolder.Newrm2vFolderRow();
                folder_row.parentObjectId = parent_class_id;
                folder_row.name = folder_name;

                // Add custom properties...
                try
                {
                    if (props != null && props.Length > 0)
                    {
                        for (int i = 0; i < props.Length; i++)
                        {
                            if (props[i].Value != null)
                            {
                                RMDataSet.rm2vFolderCustomPropertiesRow RMProp;
                                RMProp = mitanor_dataset.rm2vFolderCustomProperties.Newrm2vFolderCustomPropertiesRow();
                                // As for classes, the property id is the array index, and entries
                                // with a null Value are skipped.
                                RMProp.id = i;
                                RMProp.name = props[i].Name;
                                RMProp.categoryId = CONTAINER_CATEGORY_ID;
                                RMProp.value = props[i].Value;
                                mitanor_dataset.rm2vFolderCustomProperties.Addrm2vFolderCustomPropertiesRow(RMProp);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateFolder Custom Property Exception: " + ex.Message;
                    return false;
                }
                // Add the new folder...
                mitanor_dataset.rm2vFolder.Addrm2vFolderRow(folder_row);
                mitanor_dataset = _mitanorRM.ApplyChanges(_sharedToken, mitanor_dataset);
                DataSet ds = (DataSet)mitanor_dataset;
                CheckDataSet(ref ds);

                // Return some information...
                folder_row = (RMDataSet.rm2vFolderRow)mitanor_dataset.rm2vFolder.Rows[0];
                folder_id = (Int32)folder_row.id;
                mitanor_dataset.Dispose();
                // When perms is given, the result of the ACL call becomes the method's result.
                // folder_id is already set, even when that call fails.
                if (perms != null && perms.Length > 0)
                {
                    // Create the Permissions...
                    return SetObjectAclPermissions((uint)folder_id, perms, dmObjectType.CONTAINER);
                }
                else // Otherwise return success...
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A thrown exception resets folder_id to 0 and appends the stack trace after " %%
                // ".
                _lastErrorMessage = "CreateFolder Error: " + ex.Message + " %% " + ex.StackTrace;
                folder_id = 0;
                return false;
            }
        }


        /// <summary>
        /// Create new document
        /// </summary>
        /// <param name="document_path">Path of the document to import</param>
        /// <param name="parent_info">Parent Container</param>
        /// <param name="props">Document Properties</param>
        /// <param name="document_id">New Document Id</param>
        /// <returns></returns>
        public bool CreateDocument(string document_path, NodeInfo_Class parent_info, CreateDocument_Struct props, out uint document_id)
        {
            _lastErrorMessage = "";
            document_id = 0;
            uint doccategoryid;
            try
            {
                DMDataSet mitanor_dataset = new DMDataSet();
                // A missing CategoryId falls back to DefaultDocumentCategoryID. The chosen id is
                // also used below to find the category of each custom field.
                doccategoryid = props.CategoryId.HasValue ? props.CategoryId.Value : DefaultDocumentCategoryID;
                DMDataSet.DOCUMENTSRow DocRow = mitanor_dataset.DOCUMENTS.NewDOCUMENTSRow();
                // Each stage of building the dataset has its own try, so the message names the
                // stage that failed. Every stage returns false before AddObject, so nothing
                // reaches the server until all rows are built.
                try
                {
                    // document system properties
                    // set if value provided for Document Title
                    if (!string.IsNullOrEmpty(props.Title))
                    {
                        DocRow.PROP_W_title = props.Title;
                    }
                    // set if value provided for Document Author
                    if (!string.IsNullOrEmpty(props.Author))
                    {
                        DocRow.PROP_W_Author = props.Author;
                    }
                    // set if value provided for Document comments
                    if (!string.IsNullOrEmpty(props.Comment))
                    {
                        DocRow.PROP_W_comment = props.Comment;
                    }
                    DocRow.newDocCategoryId = doccategoryid;
                    // The indexing type is set from dmIndexType.STATIC and converted to the byte
                    // the column stores.
                    DocRow.PROP_W_indexingType = Convert.ToByte(dmIndexType.STATIC);
                    mitanor_dataset.DOCUMENTS.AddDOCUMENTSRow(DocRow);
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateDocument System Properties Exception: " + ex.Message;
                    return false;
                }

                // policies required data (dump - just fill in the default)
                DMDataSet.DOCUMENT_POLICIESRow PolRow;
                try
                {
                    PolRow = mitanor_dataset.DOCUMENT_POLICIES.NewDOCUMENT_POLICIESRow();
                    PolRow.policyId = 0;
                    mitanor_dataset.DOCUMENT_POLICIES.AddDOCUMENT_POLICIESRow(PolRow);
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateDocument Policies Exception: " + ex.Message;
                    return false;
                }

                // version properties required data
                DMDataSet.VERSIONSRow VerRow;
                try
                {
                    VerRow = mitanor_dataset.VERSIONS.NewVERSIONSRow();
                    VerRow.PROP_W_keepOnline = false;
                    VerRow.PROP_W_reclaimPending = false;
                    // Only the file name part of document_path goes into the version row, for
                    // example "report.pdf" from a full path. The full path is passed to AddObject
                    // separately.
                    VerRow.newVersionFileName = Path.GetFileName(document_path);
                    mitanor_dataset.VERSIONS.AddVERSIONSRow(VerRow);
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateDocument Version Properties Exception: " + ex.Message;
                    return false;
                }

                // indexing properties required data
                try
                {
                    DMDataSet.INDEXACTIONRow IndRow;
                    IndRow = mitanor_dataset.INDEXACTION.NewINDEXACTIONRow();
                    // A single INDEXACTION row asks for the INDEX action with immediate set.
                    IndRow.indexAction = Convert.ToByte(dmIndexAction.INDEX);
                    IndRow.immediate = true;
                    mitanor_dataset.INDEXACTION.AddINDEXACTIONRow(IndRow);
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateDocument Version Indexing Exception: " + ex.Message;
                    return false;
                }

                // Process custom fields for the document
                try
                {
                    // When Fields is null, no custom property rows are built and the parent's
                    // properties are not read.
                    if (props.Fields != null)
                    {
                        // first we need to get the parents properties so we can inherit their values
                        PropertyValue_Struct[] parent_properties = null;
                        // The parent's properties are fetched once, before the loop. The bool
                        // result is not checked, so if the fetch fails parent_properties stays
                        // null and any inherited field makes FindPropertyByName throw.
                        GetContainerCustomProperties((uint)parent_info.Id, out parent_properties);

                        for (int i = 0; i < props.Fields.Length; i++)
                        {
                            PropertyValue_Struct property = props.Fields[i];

                            // if we are supposed to inherit this property from it's parent container
                            // lets get the property value from the parent and set it...
                            if (property.InheritFromParent == true)
                            {
                                // inherit...
                                PropertyValue_Struct parent_property = FindPropertyByName(parent_properties, property.Name);
                                property.Value = parent_property.Value;
                            }

                            // Skip null values...
                            if (property.Value != null)
                            {
                                DMDataSet.DOCUMENT_CUSTOMPROPSRow PropRow;
                                PropRow = mitanor_dataset.DOCUMENT_CUSTOMPROPS.NewDOCUMENT_CUSTOMPROPSRow();
                                PropRow.propertyName = property.Name;
                                // GetCustomFieldCategoryID throws unless exactly one definition
                                // matches the name in the default category or in doccategoryid.
                                // That exception aborts the whole document through the catch
                                // below.
                                PropRow.categoryId = GetCustomFieldCategoryID(property.Name, doccategoryid);

                                // Values arrive as strings and are parsed by Type. "Number" uses
                                // Int64.Parse, so "1200" becomes 1200 and "12.5" throws. "Date"
                                // uses DateTime.Parse under the current culture. Any other type is
                                // stored unchanged as text.
                                switch (property.Type)
                                {
                                    case "Number":
                                        PropRow.valueColumn = "numValue";
                                        PropRow.numValue = Int64.Parse(property.Value);
                                        break;
                                    case "Date":
                                        PropRow.valueColumn = "dateValue";
                                        PropRow.dateValue = DateTime.Parse(property.Value);
                                        break;
                                    default:
                                        PropRow.valueColumn = "textValue";
                                        PropRow.textValue = property.Value;
                                        break;
                                }
                                mitanor_dataset.DOCUMENT_CUSTOMPROPS.AddDOCUMENT_CUSTOMPROPSRow(PropRow);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateDocument Custom Property Exception: " + ex.Message;
                    return false;
                }

                // Add any keywords...
                try
                {
                    // Each id becomes one keyword row. Duplicate ids are not filtered out.
                    if (props.KeywordIds != null)
                    {
                        foreach (uint keyword_id in props.KeywordIds)
                        {
                            DMDataSet.DOCUMENT_KEYWORDSRow kw_row = mitanor_dataset.DOCUMENT_KEYWORDS.NewDOCUMENT_KEYWORDSRow();
                            kw_row.keywordId = keyword_id;
                            mitanor_dataset.DOCUMENT_KEYWORDS.AddDOCUMENT_KEYWORDSRow(kw_row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateDocument Keyword Exception: " + ex.Message;
                    return false;
                }

                // Add new document job to container
                DMDataSet mitanor_results;
                try
                {
                    // AddObject sends all the built rows together with the file path in one call.
                    // The returned set is checked for row errors before the new document id is
                    // read from it.
                    mitanor_results = _mitanorDM.AddObject(_sharedToken, mitanor_dataset, document_path);
                    DataSet ds = (DataSet)mitanor_results;
                    CheckDataSet(ref ds);
                }
                catch (Exception ex)
                {
                    _lastErrorMessage = "CreateDocument Commit Exception: " + ex.Message;
                    return false;
                }

                // document record id of the new document
                DMDataSet.DOCUMENTSRow NewDocRow = (DMDataSet.DOCUMENTSRow)mitanor_results.DOCUMENTS.Rows[0];
                document_id = NewDocRow.PROP_documentId;
                mitanor_results.Dispose();

                // set permissions
                /* If the permissions parameter is not passed in then
                 * inherit the permissisons from the parent
                 */
                if ((props.Permissions != null) && (props.Permissions.Length > 0))
                {
                    if (!SetObjectAclPermissions(document_id, props.Permissions, dmObjectType.DOCUMENT))
                    {
                        // At this point the document already exists and document_id is set, so a
                        // false return does not mean nothing was created.
                        return false;
                    }
                }
                else
                {
                    AccessControl_Struct[] perms = null;
                    if (GetObjectAclPermissions((uint)parent_info.Id, dmObjectType.CONTAINER, out perms))
                    {
                        if ((perms != null) && (perms.Length > 0))
                        {
                            if (!SetObjectAclPermissions(document_id, perms, dmObjectType.DOCUMENT))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // A failed read of the parent's ACL also returns false after the document
                        // was created. GetObjectAclPermissions has already filled
                        // _lastErrorMessage.
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "CreateDocument Exception: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Finds a property in the array of properties by the specified name...
        /// </summary>
        /// <param name="properties">Array of propert</param>
        /// <param name="property_name">The name of the property we are searching for</param>
        /// <returns></returns>
        private global::Mitanor.Interfaces.PropertyValue_Struct FindPropertyByName(global::Mitanor.Interfaces.PropertyValue_Struct[] properties, string property_name)
        {
            // This default value is never returned, because a missing name throws below.
            PropertyValue_Struct property = new PropertyValue_Struct();
            bool found = false;
            int i = 0;

            // The scan stops at the first name that String.Compare reports as equal. That
            // comparison is case-sensitive, unlike the case-insensitive name matching in
            // GetClassificationChild. A null or empty array counts as not found.
            if (properties != null && properties.Length > 0)
            {
                while (i < properties.Length && found == false)
                {
                    if (String.Compare(properties[i].Name, property_name) == 0)
                    {
                        property = properties[i];
                        found = true;
                    }
                    ++i;
                }
            }

            // Throwing here, rather than returning an empty value, makes CreateDocument abort when
            // the parent container lacks a property marked for inheritance.
            if (!found)
            {
                throw new Exception(string.Format("Unable to inherit property '{0}' from parent.", property_name));
            }

            return property;
        }

        /// <summary>
        /// Logout the user
        /// </summary>
        /// <returns>Success</returns>
        public bool Logout()
        {
            _lastErrorMessage = "";
            try
            {
                // The server logout and the nulling of both proxies happen only when a proxy and a
                // token exist. The remembered login details and the token are cleared on every
                // path that returns true.
                if (_mitanorDM != null && !string.IsNullOrEmpty(_sharedToken))
                {
                    // If this call throws, the catch returns false before any field is cleared, so
                    // the token, proxies and remembered details stay as they were.
                    _mitanorDM.Logout(_sharedToken);
                    _mitanorDM = null;
                    _mitanorRM = null;
                }
                _lastAuthServer = null;
                _lastAuthUsername = null;
                _lastAuthPassword = null;
                _sharedToken = null;
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "Logout Exception: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Examines the DataSet object  and auto-checks for erros returned from Mitanor
        /// reports back with an exception if there is an issue
        /// </summary>
        /// <param name="dataset">returned data from the webservice</param>
        private void CheckDataSet(ref DataSet dataset)
        {
            // Nothing happens when HasErrors is false. Otherwise tables and rows are scanned in
            // order, and only the first row error found is thrown, as a plain Exception carrying
            // that row's RowError text.
            if (dataset.HasErrors)
            {
                foreach (DataTable table in dataset.Tables)
                {
                    if (table.HasErrors)
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            if (row.HasErrors)
                            {
                                throw new Exception(row.RowError);
                            }
                        }
                    }
                }
            }
        }


        #endregion

        #region IConnection Interface Public Methods
        public bool ShowKeywordBrowser(out NodeInfo_Class[] keywords)
        {
            _lastErrorMessage = "";
            keywords = null;
            try
            {
                // A NorraTix session is created from the shared token and this machine's name, so
                // the keyword picker works under the same login as the web service calls.
                NorraTix.Session mitanor_session = new SessionClass();
                mitanor_session.createSessionFromToken(_sharedToken, System.Environment.MachineName);

                // Call the New Keyword Picker Class...
                System.Array activeDocs = null;
                System.Array pickedKeywords = null;
                keyword.clsKeywordsClass ks = new mKeywordPicker.clsKeywordsClass();
                ks.updateFont("MS Sans Serif", 1252);
                // showMainForm fills pickedKeywords. If it stays null, the LongLength read below
                // throws and the method returns false.
                ks.showMainForm(ref activeDocs, (Session)mitanor_session, ref pickedKeywords);

                //  Post-process picked keywords into proper format...
                long keyword_count = pickedKeywords.LongLength;
                keywords = new NodeInfo_Class[keyword_count];
                long j = 0;
                // Each picked entry holds a type path and an id separated by ":$:". For
                // "Projects/Alpha:$:17", keyword_type is "Projects/Alpha", the id is 17 and the
                // name is the text after the last slash, "Alpha". Without a slash, the name starts
                // at index 1, so "XAlpha:$:17" gives "Alpha".
                foreach (String k in pickedKeywords)
                {
                    String keyword_type = k.Split(new string[] { ":$:" }, System.StringSplitOptions.RemoveEmptyEntries)[0];
                    long keyword_id = long.Parse(k.Split(new string[] { ":$:" }, System.StringSplitOptions.RemoveEmptyEntries)[1]);
                    int slash_index = keyword_type.Contains("/") ? keyword_type.LastIndexOf('/') + 1 : 1;
                    string just_name = keyword_type.Substring(slash_index);
                    keywords[j] = new NodeInfo_Class(just_name, keyword_id, NodeType_Enum.Keyword);
                    j++;
                }
                mitanor_session = null;
                ks = null;
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "Show Keyword Browser Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Save a document under a folder
        /// </summary>
        /// <param name="document_id">Document Id</param>
        /// <param name="folder_part_id">Folder Part Id</param>
        /// <param name="declare_record">Declare Record?</param>
        /// <returns></returns>
        public bool SaveDocumentToFolderPart(uint document_id, int folder_part_id, bool declare_record)
        {
            _lastErrorMessage = "";
            try
            {
                RMDataSet mitanor_dataset = new RMDataSet();
                // declare_record chooses the link table: a record link under the folder part, or a
                // plain document link. In both cases document_id is cast to int.
                if (declare_record)
                {
                    RMDataSet.rm2Part_RecordRow record_link;
                    record_link = mitanor_dataset.rm2Part_Record.Newrm2Part_RecordRow();
                    record_link.parentObjectId = folder_part_id;
                    record_link.recordId = (int)document_id;
                    mitanor_dataset.rm2Part_Record.Addrm2Part_RecordRow(record_link);
                }
                else
                {
                    RMDataSet.rm2Part_DocumentRow doc_link;
                    doc_link = mitanor_dataset.rm2Part_Document.Newrm2Part_DocumentRow();
                    doc_link.parentObjectId = folder_part_id;
                    doc_link.documentId = (int)document_id;
                    mitanor_dataset.rm2Part_Document.Addrm2Part_DocumentRow(doc_link);
                }
                // Only the one new link row is sent. Row errors in the returned set become the
                // exception caught below.
                mitanor_dataset = _mitanorRM.ApplyChanges(_sharedToken, mitanor_dataset);
                DataSet ds = (DataSet)mitanor_dataset;
                CheckDataSet(ref ds);
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "SaveDocumentToFolder Error: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Gets all child classes
        /// </summary>
        /// <param name="parent_id">Parent Id</param>
        /// <param name="children">Class names, ids, or Errors</param>
        /// <returns>Success</returns>
        public bool GetClassificationChildren(Int32 parent_id, out NodeInfo_Class[] children)
        {
            _lastErrorMessage = "";
            children = null;
            int found = 0;
            try
            {
                // Both classes and folders come back from one call, which are the only two tables
                // read below.
                RMDataSet child_info = _mitanorRM.GetClassContents(_sharedToken, parent_id, true /*CheckAccess*/, false /*useWorkspace*/, false/*showDisposedAndDeleted*/);
                // The array is sized for classes plus folders. found is the shared write index, so
                // classes fill the front and folders follow them.
                int total = child_info.rm2vClass.Rows.Count + child_info.rm2vFolder.Rows.Count;
                children = new NodeInfo_Class[total];
                for (int i = 0; i < child_info.rm2vClass.Rows.Count; i++)
                {
                    RMDataSet.rm2vClassRow row = (RMDataSet.rm2vClassRow)child_info.rm2vClass.Rows[i];
                    children[found] = new NodeInfo_Class(row.name, row.id, NodeType_Enum.Class);
                    found++;
                }
                for (int i = 0; i < child_info.rm2vFolder.Rows.Count; i++)
                {
                    RMDataSet.rm2vFolderRow row = (RMDataSet.rm2vFolderRow)child_info.rm2vFolder.Rows[i];
                    children[found] = new NodeInfo_Class(row.name, row.id, NodeType_Enum.Folder);
                    found++;
                }
                child_info.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // The message prefix names the service call, not this method.
                _lastErrorMessage = "GetClassContents Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets all child parts of a folder
        /// </summary>
        /// <param name="parent_id">Parent Folder Id</param>
        /// <param name="parts">List of Child Part Info</param>
        /// <returns>Success</returns>
        public bool GetFolderParts(Int32 parent_id, out NodeInfo_Class[] parts)
        {
            _lastErrorMessage = "";
            parts = null;
            try
            {
                int total_records_found = 0;
                // Only the part rows returned by this call are converted.
                RMDataSet child_info = _mitanorRM.GetFolderParts(_sharedToken, parent_id, true, false, 0, 50, out total_records_found);
                int found = child_info.rm2vPart.Rows.Count;
                parts = new NodeInfo_Class[found];
                for (int i = 0; i < found; i++)
                {
                    RMDataSet.rm2vPartRow row = (RMDataSet.rm2vPartRow)child_info.rm2vPart.Rows[i];
                    // The part's number, as text, becomes the node name. Part number 3 gives the
                    // name "3".
                    parts[i] = new NodeInfo_Class(row.partNumber.ToString(), row.id, NodeType_Enum.Part);
                }
                child_info.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetFolderParts Error: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Gets all child containers of a container
        /// </summary>
        /// <param name="parent_id">Parent Container Id</param>
        /// <param name="containers">List of Container Info</param>
        /// <returns>Success</returns>
        public bool GetContainerChildren(uint parent_id, out NodeInfo_Class[] containers)
        {
            _lastErrorMessage = "";
            containers = null;
            try
            {
                // Perform the webservice call...
                DMDataSet children = _mitanorDM.GetContainerData(_sharedToken, parent_id,
                    true /*getChildren*/,
                    false /*getDocuments*/,
                    false /*getcustomprops*/,
                    true /*getContents*/,
                    true /*getWorkspaceType*/,
                    false /*getcatprops*/,
                    false /*getsupercededversions*/,
                    false /*getrecords*/,
                    true/*showDAD*/);
                DMDataSet.CONTAINERSDataTable child_containers = children.CONTAINERS;
                // Remove the first record from the resultset if it is our own parent record
                for (int i = 0; i < child_containers.Count; i++)
                {
                    if (child_containers[i].PROP_containerId == parent_id)
                    {
                        child_containers.RemoveCONTAINERSRow(child_containers[i]);
                        break;
                    }
                }
                containers = new NodeInfo_Class[child_containers.Count];
                for (int i = 0; i < child_containers.Count; i++)
                {
                    DMDataSet.CONTAINERSRow row = child_containers[i];
                    // The container's title becomes the node name and its container id becomes the
                    // node id.
                    containers[i] = new NodeInfo_Class(row.PROP_W_title, row.PROP_containerId, NodeType_Enum.Container);
                }
                children.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "Get Child Containers: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Gets all child Folders of a container
        /// </summary>
        /// <param name="parent_id">Parent Container Id</param>
        /// <param name="children">List of Container Info</param>
        /// <returns>Success</returns>
        public bool GetChildFolders(Int32 parent_id, out NodeInfo_Class[] children)
        {
            _lastErrorMessage = "";
            children = null;
            try
            {
                // Perform the webservice call...
                RMDataSet child_info = _mitanorRM.GetFolderContents(_sharedToken, parent_id, true, true, false, false);
                int found = child_info.rm2vFolder.Rows.Count;
                children = new NodeInfo_Class[found];
                for (int i = 0; i < child_info.rm2vFolder.Rows.Count; i++)
                {
                    RMDataSet.rm2vFolderRow row = (RMDataSet.rm2vFolderRow)child_info.rm2vFolder.Rows[i];
                    children[i] = new NodeInfo_Class(row.name, row.id, NodeType_Enum.Folder);
                }
                child_info.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "Get Child Folders: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Gets all child keywords of a paticular keyword
        /// </summary>
        /// <param name="keyword_id">Parent Keyword Id</param>
        /// <param name="keyword_names">Names of the Child Keywords</param>
        /// <param name="keyword_ids">Ids of the Child Keywords</param>
        /// <param name="error">Error, if the call fails</param>
        /// <returns>Success</returns>
        public bool GetChildKeywords(Int32 keyword_id, out string[] keyword_names, out int[] keyword_ids, out string error)
        {
            // This method reports failure through error instead of _lastErrorMessage. The arrays
            // stay null on failure.
            keyword_names = null;
            keyword_ids = null;
            error = "";
            DMDataSet children;
            try
            {
                // Perform the webservice call...
                children = _mitanorDM.GetKeywords(_sharedToken, Convert.ToUInt32(keyword_id));
                keyword_names = new string[children.KEYWORDS.Rows.Count];
                keyword_ids = new int[children.KEYWORDS.Rows.Count];
                for (int i = 0; i < children.KEYWORDS.Rows.Count; i++)
                {
                    DMDataSet.KEYWORDSRow row = (DMDataSet.KEYWORDSRow)children.KEYWORDS.Rows[i];
                    keyword_names[i] = row.title;
                    // Convert.ToInt32 throws for an id above Int32.MaxValue, which also ends in
                    // the catch.
                    keyword_ids[i] = Convert.ToInt32(row.keywordId);
                }
                children.Dispose();
                children = null;
                return true;
            }
            catch (Exception ex)
            {
                error = "Get Child Keywords: " + ex.Message;
                children = null;
                return false;
            }

        }

        /// <summary>
        /// Translates a keyword id into a readable format
        /// </summary>
        /// <param name="keyword_id"></param>
        /// <param name="keyword_info_ds"></param>
        /// <returns></returns>
        private string GetKeywordName(int keyword_id, ref DMDataSet keyword_info_ds)
        {
            // set up filter criteria...
            string filter = "[keywordId]=" + keyword_id.ToString();

            // pass filter criteria to dataset...
            DataRow[] foundRows = keyword_info_ds.KEYWORDS.Select(filter);

            // The DataTable filter must match exactly one row. Zero matches and duplicate matches
            // both throw the same does-not-exist message.
            if (foundRows.Length != 1)
                throw new Exception("Keyword with Id: (" + keyword_id.ToString() + ") does not exist in Mitanor.");
                DMDataSet.KEYWORDSRow kwrow = (DMDataSet.KEYWORDSRow)foundRows[0];

            // A keyword with no title is treated as missing. When a comment exists it is appended,
            // so title "Finance" with comment "Q1" gives "Finance - Q1".
            if (kwrow.IstitleNull())
                throw new Exception("Keyword with Id: (" + keyword_id.ToString() + ") does not exist in Mitanor.");
            if (kwrow.IscommentNull())
                return kwrow.title;
            else
                return kwrow.title + " - " + kwrow.comment;
        }

        /// <summary>
        /// Gets a Folder's active part...
        /// </summary>
        /// <param name="folder_id">The id of the folder</param>
        /// <returns></returns>
        public int GetFolderActivePartID(int folder_id)
        {
            // This method has no try block, so service errors propagate to the caller instead of
            // being stored in _lastErrorMessage.
            RMDataSet rm_dataset = _mitanorRM.GetFolder(_sharedToken, folder_id,
                    false, /* location */
                    false, /* customprops */
                    false, /* catprops */
                    false /* complete_supersede_flag */
                    );
            // The first rm2vFolder row is taken as the folder. If no row comes back, indexing
            // Rows[0] throws.
            RMDataSet.rm2vFolderRow folder_row = (RMDataSet.rm2vFolderRow)rm_dataset.rm2vFolder.Rows[0];
            return folder_row.currentPartId;

        }

        /// <summary>
        /// Perform login to a Mitanor server
        /// </summary>
        /// <param name="server">Server</param>
        /// <param name="user_name">User Name</param>
        /// <param name="password">Password</param>
        /// <param name="error">Error, if the login fails</param>
        /// <returns>Success</returns>
        public bool Login(string server, string user_name, string password, out string error)
        {
            error = "";
            try
            {
                // Get the mitanor webservices...
                _mitanorDM = new MitanorDM();
                // Both proxies get a 20000 ms (20 second) timeout. UseDefaultCredentials sends the
                // credentials of the current security context to the HTTP endpoints.
                _mitanorDM.Timeout = 20000;
                _mitanorDM.UseDefaultCredentials = true;
                // Both service endpoints are built from the same server string, with fixed paths
                // for the DM and RM services.
                _mitanorDM.Url = "http://" + server + "/dmws/mitanordmws.asmx";
                _mitanorRM = new MitanorRM();
                _mitanorRM.Timeout = 20000;
                _mitanorRM.UseDefaultCredentials = true;
                _mitanorRM.Url = "http://" + server + "/rmws/mitanorrmws.asmx";

                // Perform the login...
                if (string.IsNullOrEmpty(user_name) && string.IsNullOrEmpty(password))
                {
                    // The unified login is used only when both the user name and the password are
                    // empty. If only one of them is empty, the credential login below is tried.
                    _sharedToken = _mitanorDM.LoginUnified(System.Environment.MachineName);
                }
                else
                {
                    _sharedToken = _mitanorDM.Login(user_name, password, System.Environment.MachineName);
                }
                // UserConnectorInfo fills _userId and the three capability flags through out
                // parameters. A null result counts as failure: Logout clears the new session, and
                // the thrown message becomes the error text.
                if (_mitanorDM.UserConnectorInfo(_sharedToken, out _userId, out _canAddDocuments, out _canStoreSearches, out _canAddTemplates) == null)
                {
                    Logout();
                    throw new Exception("Unable to retrieve User Id!");
                }

                // remember the last authenticated user info...
                _lastAuthServer = server;
                _lastAuthUsername = user_name;
                _lastAuthPassword = password;
                return true;
            }
            catch (System.Exception ex)
            {
                error = "Login Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets the shared containers available to the user...
        /// </summary>
        /// <param name="children">List of shared containers info</param>
        /// <returns>Success</returns>
        public bool GetSharedContainers(out NodeInfo_Class[] children)
        {
            _lastErrorMessage = "";
            children = null;
            try
            {
                // Uses the _userId that Login stored. Each CONTAINERS row in the result becomes
                // one shared container node.
                DMDataSet children_ds = _mitanorDM.GetUserData(_sharedToken, _userId, true, false, false, true, false, true);
                int total = children_ds.CONTAINERS.Rows.Count;
                children = new NodeInfo_Class[total];
                for (int i = 0; i < total; i++)
                {
                    DMDataSet.CONTAINERSRow row = (DMDataSet.CONTAINERSRow)children_ds.CONTAINERS.Rows[i];
                    children[i] = new NodeInfo_Class(row.PROP_W_title, row.PROP_containerId, NodeType_Enum.Container);
                }
                children_ds.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "Get Shared Containers Error: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// The Root container id of the user
        /// </summary>
        public uint RootContainerID { get { return (_mitanorDM.GetTopContainer(_sharedToken, _userId)); } }


        /// <summary>
        /// Save a document under a container
        /// </summary>
        /// <param name="container_id">Container Id</param>
        /// <param name="document_id">Document Id</param>
        /// <returns></returns>
        public bool SaveDocumentToContainer(uint container_id, uint document_id)
        {
            _lastErrorMessage = "";
            try
            {
                // A new reference row links an existing document to the container. The document
                // itself is not sent again.
                DMDataSet store_dataset = new DMDataSet();
                DMDataSet.CONTAINER_DOCUMENTREFSRow new_reference = store_dataset.CONTAINER_DOCUMENTREFS.NewCONTAINER_DOCUMENTREFSRow();
                new_reference.ContainerId = container_id;
                new_reference.DocumentRefId = document_id;
                store_dataset.CONTAINER_DOCUMENTREFS.AddCONTAINER_DOCUMENTREFSRow(new_reference);
                store_dataset = _mitanorDM.ApplyChanges(_sharedToken, store_dataset);
                DataSet ds = (DataSet)store_dataset;
                CheckDataSet(ref ds);
                store_dataset.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "SaveDocumentToContainer Error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The categoryId of a Categroy named "None", that exists on all Mitanor systems...
        /// </summary>
        public uint DefaultDocumentCategoryID { get { return DEFAULT_CATEGORY_ID; } }


        /// <summary>
        /// Get the list of categories
        /// </summary>
        /// <param name="categories">Categoriest info</param>
        /// <returns>Success</returns>
        public bool GetDocumentCategories(out NodeInfo_Class[] categories)
        {
            _lastErrorMessage = "";
            categories = null;
            try
            {
                DMDataSet children_ds = _mitanorDM.GetCategories(_sharedToken);
                int total = children_ds.CATEGORIES.Count;
                categories = new NodeInfo_Class[total];

                // An empty filter selects every row, sorted by PROP_title. Since foundRows has the
                // same length as total, index i stays within bounds.
                DataRow[] foundRows = children_ds.CATEGORIES.Select("", "PROP_title");  // Sort by Title

                for (int i = 0; i < total; i++)
                {
                    DMDataSet.CATEGORIESRow row = (DMDataSet.CATEGORIESRow)foundRows[i]; // Use Sorted Array
                    // The default category is always shown as "<None>", whatever title is stored
                    // for it.
                    string title = (row.PROP_categoryId == DEFAULT_CATEGORY_ID) ? "<None>" : row.PROP_title;
                    categories[i] = new NodeInfo_Class(title, row.PROP_categoryId, NodeType_Enum.Category);
                }
                children_ds.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetDocumentCategories Exception: " + ex.Message;
                return false;
            }
        }


        public uint GetCustomFieldCategoryID(string field_name, uint category_id)
        {
            // The starting value equals DEFAULT_CATEGORY_ID, but it is returned only after a
            // single match overwrites it. Every other outcome throws.
            uint propdef_category_id = 4;  /* force to default if a match isn't found */

            // Property definitions are loaded on first use and cached in _propertyDefininitions
            // for this instance, shared with GetDocumentCategoryFields. Definitions added on the
            // server after that load are not seen by this instance.
            if (_propertyDefininitions == null)
            {
                _propertyDefininitions = _mitanorDM.GetStaticData(_sharedToken, true, false, false, false, false);
                DataSet ds = (DataSet)_propertyDefininitions;
                CheckDataSet(ref ds);
            }

            // Fix any single quotes with two single quotes...
            string escaped_field_name = field_name.Replace("'", "''");

            // The name must match in either the default category or the document's category. For
            // category 12 the filter reads "categoryId in (4,12)". A name defined in both
            // categories gives two rows and the too-many-results error.
            string filter2 = string.Format("displayName='{0}' AND categoryId in ({1},{2})", escaped_field_name, DEFAULT_CATEGORY_ID, category_id);
            DataRow[] foundRows;
            foundRows = _propertyDefininitions.PROPERTYDEFS.Select(filter2, "");

            if (foundRows.Length == 1)
            {
                DMDataSet.PROPERTYDEFSRow propdefrow = (DMDataSet.PROPERTYDEFSRow)foundRows[0];
                propdef_category_id = propdefrow.categoryId;
            }
            else
            {
                if (foundRows.Length == 0)
                {
                    throw new Exception("Error custom field " + field_name + " not found.  If this is a " +
                        "newly created field then you may need to restart ALL the Mitanor Web " +
                        "Services and related services (or reboot the server) for the custom field to become visible.");
                }
                else
                {
                    throw new Exception("Error search for custom field " + field_name + " returned too many results");
                }
            }
            return propdef_category_id;
        }


        public bool GetDocumentCategoryFields(uint category_id, out FieldInfo_Struct[] fields)
        {
            _lastErrorMessage = "";
            fields = null;
            try
            {
                if (_propertyDefininitions == null)
                {
                    _propertyDefininitions = _mitanorDM.GetStaticData(_sharedToken, true, false, false, false, false);
                    DataSet ds = (DataSet)_propertyDefininitions;
                    CheckDataSet(ref ds);
                }

                // set up filter criteria...
                string filter = string.Format("categoryId='{0}'", category_id);

                // pass filter criteria to dataset...
                DataRow[] foundRows = _propertyDefininitions.PROPERTYDEFS.Select(filter, "");

                // Convert to FieldInfo Format...
                fields = new FieldInfo_Struct[foundRows.Length];
                for (int i = 0; i < foundRows.Length; i++)
                {
                    DMDataSet.PROPERTYDEFSRow field_row = (DMDataSet.PROPERTYDEFSRow)foundRows[i];
                    fields[i] = new FieldInfo_Struct();
                    fields[i].Name = field_row.displayName;
                    fields[i].Required = field_row.isRequired;
                    fields[i].Length = 0;
                    // Type codes 3 to 6 map to Text, Number, Date and Long Text. Any other code is
                    // reported as Text.
                    switch (field_row.type)
                    {
                        case 3:
                            fields[i].Type = "Text";
                            break;
                        case 4:
                            fields[i].Type = "Number";
                            break;
                        case 5:
                            fields[i].Type = "Date";
                            break;
                        case 6:
                            fields[i].Type = "Long Text";
                            break;
                        default:
                            fields[i].Type = "Text";
                            break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = "GetDocumentCategroyFields Error: " + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Checks for a valid connection...
        /// </summary>
        /// <returns>Connected or not...</returns>
        public bool IsConnected()
        {
            try
            {
                // Without a proxy or a token, false is returned without any network call.
                if (_mitanorDM == null)
                {
                    return false;
                }
                if (string.IsNullOrEmpty(_sharedToken))
                {
                    return false;
                }
                // We have to actually do something, to test the connection and to reset the timeout on the main server...
                _mitanorDM.GetSessionUser(_sharedToken);
                return true;
            }
#pragma warning disable 168
            catch (Exception ex)
#pragma warning restore 168
            {
                // Any exception from the server call, including a timeout, is reported as not
                // connected, and no error text is recorded.
                return false;
            }
        }

        #endregion

        #region IConnection Private Data

        private const uint DEFAULT_CATEGORY_ID = 4;   /* A category ID of 4 is the default that comes with any Mitanor system installed */
        private const uint CONTAINER_CATEGORY_ID = 6;   /* A category ID of 6 is any container */
        /// <summary>
        /// These byte constants are passed as the object type filter when disposal schedule chains
        /// are looked up by name.
        /// </summary>
        private const Byte TYPE_ID_PART = 3;
        private const Byte TYPE_ID_RECORD = 4;
        private const Byte TYPE_ID_FOLDER = 6;
        /// <summary>
        /// Set by Login, sent as the first argument of every service call, and set to null by
        /// Logout.
        /// </summary>
        private string _sharedToken;
        /// <summary>
        /// Filled by UserConnectorInfo during Login. GetSharedContainers and RootContainerID use
        /// it.
        /// </summary>
        private uint _userId;
        private bool _canAddDocuments;
        private bool _canStoreSearches;
        private bool _canAddTemplates;
        /// <summary>
        /// Written by most public methods on failure. Many of them first reset it to an empty
        /// string.
        /// </summary>
        private string _lastErrorMessage;
        /// <summary>
        /// The cache of property definitions from GetStaticData. It is null until first used by
        /// GetCustomFieldCategoryID or GetDocumentCategoryFields.
        /// </summary>
        private DMDataSet _propertyDefininitions;
        /// <summary>
        /// Both proxies are created by Login and set back to null by a successful server logout.
        /// </summary>
        private MitanorDM _mitanorDM;
        private MitanorRM _mitanorRM;
        /// <summary>
        /// These hold the arguments of the last successful Login until Logout clears them.
        /// </summary>
        private string _lastAuthServer;
        private string _lastAuthUsername;
        private string _lastAuthPassword;
        #endregion
    }
}
