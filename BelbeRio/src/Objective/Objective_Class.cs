using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using BelbeRio.Plugin;
using PriraTor.PluginUtils.Common;

namespace BelbeRio.Objective
{
    /// <summary>
    /// This class handles the wrapper to the ObjectiveAPI. This class will call the approriate interop methods
    /// to access objective functionality, while managing all the overhead that comes with calling the interop methods
    /// and handling interop return errors.
    /// </summary>
    class Objective_Class : IConnectionOptions
    {
        #region Private Attributes

        private readonly PluginLogger _pluginLogger;
        private readonly ObjectiveCppClient _cppClient;

        private bool _objPbConnected;
        private Version _apiVersion;

        private KeywordLibrary _lastObjectiveKeywordResults;

        private const string OBJECTIVE_DLL_NAME = "objpb.dll";
        private const string DEFAULT_OBJECTIVE_VERSION = "7.0.0";

        #endregion

        #region IConnectionOptions Properties

        public string Server { get; private set; }
        public int Port { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }

        #endregion

        #region Internal Properties

        internal string CurrentUserID { get; private set; }
        internal string HomeFolderId { get; private set; }
        internal Version ApiVersion
        {
            get { return _apiVersion; }
        }

        #endregion

        /// <summary>
        /// The API version is read once, here, and never refreshed. Several methods choose between
        /// old and new API calls based on it.
        /// </summary>
        internal Objective_Class(PluginLogger logger)
        {
            _pluginLogger = logger;
            _cppClient = new ObjectiveCppClient(logger, this);

            //get objective api version from file properties
            GetObjectiveApiFileVersion();
        }

        /// <summary>
        /// Connects to an existing Objective 7 Server System. This function will call two busines VB API calls
        /// to connect and authenticate with the server.
        /// </summary>
        /// <param name="server">The name or Ip address of the Objective server.</param>
        /// <param name="port">The port number on which the objective server is listening.</param>
        /// <param name="username">The account name to be used to authenticate with the system.</param>
        /// <param name="password">The password associated with the account name.</param>
        /// <param name="error_message">Output error messages to be printed in the calling function.</param>
        /// <returns>Return true if the connection was successful, or false if not.</returns>
        internal bool Connect(string server, int port, string username, string password, ref string error_message)
        {
            try
            {
                //ensure any old property settings are cleared 
                //(ObjPBConnectObjective will fail if already connected)
                Disconnect();

                // Validate its port of connection string as this cannot be validated through the UI
                if (string.IsNullOrWhiteSpace(server))
                {
                    error_message = "Server name is required";
                    return false;
                }

                if (port <= 0)
                {
                    error_message = "Invalid port specified";
                    return false;
                }

                // The native call writes into these buffers. Each one is pre-filled with 32 null
                // characters so it already has room for an identifier of that length.
                var currentUserId = new StringBuilder(new string('\0', 32));
                var homeFolderId = new StringBuilder(new string('\0', 32));

                // Retry 3 times for each connection 
                for (int i = 1; i <= 3; i++)
                {
                    _pluginLogger.LogInfoNormal(string.Format("Logging in to Objective Server {0} on port {1}. Attempt No# {2}", server, port, i));
                    // Perform Actual connection
                    if (ObjectiveAPI.ObjPBConnectObjective(username, password, server, port, "", "", "", currentUserId, homeFolderId) == ObjectiveErrors.SUCCESS)
                    {
                        _pluginLogger.LogInfoNormal("Successfully logged into Objective Server");

                        // If connected Set states naaccordingly and return
                        _objPbConnected = true;
                        Server = server;
                        Port = port;
                        Username = username;
                        Password = password;
                        CurrentUserID = currentUserId.ToString();
                        HomeFolderId = homeFolderId.ToString();
                        return true;
                        // successful connection
                    }

                   error_message = ObjectiveHelper.GetApiErrorMessage();
                    _pluginLogger.LogWarnNormal(error_message);
                }
            }
            catch (FileNotFoundException fnf)
            {
                _pluginLogger.LogException(fnf);
                error_message = "Unable to connect to Objective Server.\nMissing Objective API files."; 
            }
            return false;
        }

        /// <summary>
        /// Open an active connection to the Objective server on port defined in the settings.
        /// </summary>
        private void ValidateConnection()
        {
            try
            {
                if (_objPbConnected == true)
                {
                    _pluginLogger.LogInfoDetail("Checking connection to server is alive: UserId={0}; HomeFolderId={1}", CurrentUserID, HomeFolderId);
                    int hObject = ObjectiveAPI.ObjPBGetObjectHdl(HomeFolderId);
                    try
                    {
                        if (hObject == 0)
                        {
                            _pluginLogger.LogWarnNormal("Check connection failed - {0}", ObjectiveHelper.GetApiErrorMessage());
                            Disconnect();
                        }
                    }
                    finally
                    {
                        // The probe handle is released in every case, including when the
                        // connection turns out to be dead.
                        ObjectiveHelper.FreeObjectHandle(ref hObject);
                    }
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Returns true if class objective client is connected to objective.
        /// </summary>
        /// <returns>Returns true if connected or false if not.</returns>
        internal bool IsConnected
        {
            get
            {
                ValidateConnection();
                return _objPbConnected;
            }
        }

        /// <summary>
        /// Disconnect from the objective server.
        /// </summary>
        internal void Disconnect()
        {
            try
            {
                if (_objPbConnected == true)
                {
                    _pluginLogger.LogInfoNormal("Disconnecting existing Objective VB API session");

                    // The flag is cleared before the native disconnect. If that call throws, the
                    // instance is still treated as disconnected.
                    if (_objPbConnected)
                    {
                        _objPbConnected = false;
                        ObjectiveAPI.ObjPBDisconnectObjective();
                    }
                }

                // The second client is closed as well, so both sessions always end together.
                if (_cppClient.IsConnected == true)
                {
                    _cppClient.Disconnect();
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
            finally
            {
                // Initialise state
                Server = "";
                Port = 0;
                Username = "";
                Password = "";
                CurrentUserID = "";
                HomeFolderId = "";
            }
        }

        /// <summary>
        /// This function returns the field identifier of a field based on the field name.
        /// </summary>
        /// <param name="field_name">The fields name</param>
        /// <returns>Returns the field ID based on the field name.</returns>
        internal string GetFieldIdByName(string field_name)
        {
            try
            {
                // Declare return variable
                string tempstring;

                // Initialise the field identifier return value.
                var strFieldID = new StringBuilder(new string('\0', 32));

                //Call interop method, passing the field name and a buffer for the output
                if (ObjectiveAPI.ObjPBGetFieldIdByName(field_name, strFieldID, strFieldID.Capacity) == ObjectiveErrors.SUCCESS)
                    // Get the field Identifier.
                    tempstring = strFieldID.ToString();
                else
                {
                    // Failed to get the object id.
                    _pluginLogger.LogErrorSevere("Get Field By Name error: {0}", ObjectiveHelper.GetApiErrorMessage());
                    tempstring = "";
                }
                return tempstring;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// This function returns an objects type given the name of the object type.
        /// </summary>
        /// <param name="type_name">name of the object to lookup</param>
        /// <returns>Returns the ID of the object type.</returns>
        internal string GetObjectTypeIdByName(string type_name)
        {
            // Initiaslise the return buffer for the object type.
            var id_object_type = new StringBuilder(new string('\0', 32));

            try
            {
                _pluginLogger.LogInfoDetail("Getting object type by name: {0}", type_name);

                //Call interop method, passing the object type name, and a buffer for the output
                // Call interop method, passing object id and a buffer for the returned type.
                // Do error checking, by checking the return value.
                string temp_string;
                if (ObjectiveAPI.ObjPBGetObjTypeIdByName(type_name, id_object_type, id_object_type.Capacity) == ObjectiveErrors.SUCCESS)
                    // Get the id
                    temp_string = id_object_type.ToString();
                else
                {
                    // Failed to get the object id.
                    _pluginLogger.LogErrorSevere("Get Object Type ID By Name error: {0}", ObjectiveHelper.GetApiErrorMessage());
                    temp_string = "";
                }
                return temp_string;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// This function returns the properties of a field(its type and maximum length) given the object ID of the field.
        /// </summary>
        /// <param name="field_id">The fields object id.</param>
        /// <param name="field_type">The type of the field (target).</param>
        /// <param name="max_length">The maximum length of the field.</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool GetFieldProperties(string field_id, ref string field_type, ref int max_length)
        {
            bool bReturn = false;

            //string to hold VB return messages
            var temp_string = new StringBuilder(new string('\0', 32));

            int id_field = 0;
            try
            {
                //Get the handle to the field
                id_field = ObjectiveAPI.ObjPBGetObjectHdl(field_id);

                //Check that the handle is valid
                if (id_field > 0)
                {
                    //Get the field type
                    temp_string = new StringBuilder(new string('\0', 32));
                    ObjectiveAPI.ObjPBGetObjectAttr(id_field, "id_type", temp_string, temp_string.Capacity);
                    field_type = temp_string.ToString();

                    //Get the Maximum length of the field
                    temp_string = new StringBuilder(new string('\0', 32));
                    ObjectiveAPI.ObjPBGetObjectAttr(id_field, "num_max_length", temp_string, temp_string.Capacity);
                    // Parsing can throw. The catch below turns that into a false return, and the
                    // finally block still frees the handle.
                    max_length = int.Parse(temp_string.ToString());

                    bReturn = true;			// Return true
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Get Field Properties error: {0}", ObjectiveHelper.GetApiErrorMessage());
                    // Failed to get the object id.
                    bReturn = false;
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref id_field);
            }
        }

        /// <summary>
        /// This function returns an array of identifiers of the fields in a catalogue given the identifier
        /// of the catalogue.
        /// </summary>
        /// <param name="catalogue_id">The cateloges object unique identifier.</param>
        /// <param name="field_names">The array of field names.</param>
        /// <param name="field_ids">The array of field unique identifiers.</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool GetCatalogueFields(string catalogue_id, out string[] field_names, out string[] field_ids)
        {
            int iCatalogHandle = 0;
            int iFieldIndex = 0;
            bool blnReturn = false;

            field_names = null;
            field_ids = null;

            try
            {
                // Each buffer holds 25,000 characters. This is the limit on the total length of
                // the comma-joined field id list.
                var strFieldIDs = new StringBuilder(new string('\0', 25000));
                var strFieldLabels = new StringBuilder(new string('\0', 25000));
                int iRet = -1;

                // If version 7.5 or over, use ObjPBGetCatDefinition instead of ObjPBGetCatData
                if (ApiVersion >= new Version(7, 5))
                {                    
                    _pluginLogger.LogInfoDetail("Getting catalogue fields using ObjPBGetCatDefinition");
                    iRet = ObjectiveAPI.ObjPBGetCatDefinition(catalogue_id, strFieldIDs, strFieldIDs.Capacity, ref iFieldIndex);
                }
                else
                {
                    _pluginLogger.LogInfoDetail("Getting catalogue fields using ObjPBGetCatData");
                    // Get the catalogues handle: strGuid: The unique identifier of the catalogue from which to get the handle
                    // Then get the list of field IDs associated with the catalogue
                    iCatalogHandle = ObjectiveAPI.ObjPBGetCatHandle("fA0", catalogue_id);
                    if (iCatalogHandle > 0)
                    {
                        iRet = ObjectiveAPI.ObjPBGetCatData(iCatalogHandle, strFieldIDs, strFieldIDs.Capacity, strFieldLabels, strFieldLabels.Capacity, ref iFieldIndex);
                    }
                    else
                    {
                        _pluginLogger.LogErrorSevere("Error in Get Catalogue Fields: Unable to get Catalogue Handle: {0}", ObjectiveHelper.GetApiErrorMessage());
                        blnReturn = false;
                    }
                }
                if (iRet == ObjectiveErrors.SUCCESS)
                {
                    // Splitting an empty result gives an array with one empty entry. Its name
                    // lookup then fails and is logged.
                    field_ids = strFieldIDs.ToString().Split(new char[]{','});
                    if (field_ids.Length > 0)
                    {
                        field_names = new string[field_ids.Length];
                        // Convert IDs to names
                        for (int i = 0; i < field_ids.Length; i++)
                        {
                            field_names[i] = GetObjectNameUsingID(field_ids[i]);
                        }
                    }
                    blnReturn = true;
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Get Catalogue Fields: Unable to get Catalogue Handle: {0}", ObjectiveHelper.GetApiErrorMessage());
                    blnReturn = false;
                }
                return blnReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                // The catalogue handle is only acquired on the pre-7.5 path. On the newer path it
                // is still 0 when it is freed here.
                ObjectiveHelper.FreeCatalogueHandle(ref iCatalogHandle);
            }
        }

        /// <summary>
        /// This function returns the name of an object given the unique identifier of the object.
        /// </summary>
        /// <param name="object_id">The objects object unique identifier.</param>
        /// <returns>Returns the objects given name.</returns>
        internal string GetObjectNameUsingID(string object_id, bool log_errors = true)
        {
            int iTempHdl = 0;
            try
            {
                // Get the handle to the object
                iTempHdl = ObjectiveAPI.ObjPBGetObjectHdl(object_id);

                if (iTempHdl == 0)
                {
                    // Check that the handle is valid
                    if (log_errors) _pluginLogger.LogErrorSevere("Unable to retrieve Object Name: {0}", ObjectiveHelper.GetApiErrorMessage());
                    return "";
                }
                else
                {
                    // Get the objects name, passing the objects handle
                    var strName = new StringBuilder(new string('\0', 255));
                    if (ObjectiveAPI.ObjPBGetObjectAttr(iTempHdl, "name", strName, strName.Capacity) == ObjectiveErrors.SUCCESS)
                    {
                        // Get the objects name.
                        return strName.ToString();
                    }
                    else
                    {
                        if (log_errors) _pluginLogger.LogErrorSevere("Unable to retrieve Object Name: {0}", ObjectiveHelper.GetApiErrorMessage());
                        return "";
                    }
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iTempHdl);
            }
        }

        /// <summary>
        /// This function returns the Super or "is a" identifier of an Object type.
        /// </summary>
        /// <param name="object_type_id">The objects object unique identifier.</param>
        /// <returns>Returns the ID of the objects super Type.</returns>
        internal string GetSuperTypeId(string object_type_id)
        {
            int iTempHdl = 0;
            var bReturn = "";
            try
            {
                // Get the handle to the object type
                iTempHdl = ObjectiveAPI.ObjPBGetObjectHdl(object_type_id);

                // Check that the handle is valid
                if (iTempHdl > 0)
                {
                    // Get the objects supertype id, passing the objects handle
                    var strObjectSuperTypeId = new StringBuilder(new string('\0', 32));
                    ObjectiveAPI.ObjPBGetObjectAttr(iTempHdl, "id_supertype", strObjectSuperTypeId, strObjectSuperTypeId.Capacity);
                    bReturn = strObjectSuperTypeId.ToString(); // Get the objects supertype.

                }
                else
                {
                    // Failed to get the object.
                    bReturn = "";
                    _pluginLogger.LogErrorSevere("Unable to retrieve Super Type ID: {0}", ObjectiveHelper.GetApiErrorMessage());
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iTempHdl);
            }
        }

        /// <summary>
        /// This function returns the catalogue ID of an object given the objects unqiue identifier.
        /// </summary>
        /// <param name="object_id">The objects object unique identifier.</param>
        /// <returns>Returns the ID of the catalogue that the object belongs to.</returns>
        internal string GetObjectCatalogueId(string object_id)
        {
            int iTempHdl = 0;
            var bReturn = "";

            try
            {
                // Get the handle to the object
                iTempHdl = ObjectiveAPI.ObjPBGetObjectHdl(object_id);
                // Check that the handle is valid
                if (iTempHdl > 0)
                {
                    // Get the objects catalogue id, passing the objects handle
                    var strCatalogueID = new StringBuilder(new string('\0', 32));
                    ObjectiveAPI.ObjPBGetObjectAttr(iTempHdl, "id_type_catalogue", strCatalogueID, strCatalogueID.Capacity);
                    bReturn = strCatalogueID.ToString(); // Get the objects catalogue id.
                }
                else
                {
                    bReturn = "";
                    _pluginLogger.LogErrorSevere("Unable to retrieve Catalogue ID: {0}", ObjectiveHelper.GetApiErrorMessage());
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iTempHdl);
            }
        }

        /// <summary>
        /// This function returns an object's parent unique identifier given the objects unique identifier
        /// </summary>
        /// <param name="object_id">The objects object unique identifier.</param>
        /// <returns>Returns the parent id value.</returns>
        internal int GetObjectParentId(string object_id, ref string parent_id)
        {
            int iTempHdl = 0;
            int iReturn = -1;

            try
            {
                // Get the handle to the object
                iTempHdl = ObjectiveAPI.ObjPBGetObjectHdl(object_id);

                // Check that the handle is valid
                if (iTempHdl > 0)
                {
                    // Get the objects parent folder, passing the objects handle
                    var strParentID = new StringBuilder(new string('\0', 32));
                    ObjectiveAPI.ObjPBGetObjectAttr(iTempHdl, "id_parent", strParentID, strParentID.Capacity);
                    parent_id = strParentID.ToString(); // Get the objects parent id.

                    iReturn = string.IsNullOrEmpty(parent_id) ? 0 : 1;
                }
                else
                {
                    // Failed to get the object parent id.
                    parent_id = "";
                    iReturn = -1;
                    _pluginLogger.LogErrorSevere("Unable to retrieve Object Parent ID: {0}", ObjectiveHelper.GetApiErrorMessage());
                }
                return iReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return -1;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iTempHdl);
            }
        }

        /// <summary>
        /// This function returns the value of the specified field (fieldname) in the specified catalogue (catalogueid) for the specified object (objectid).
        /// </summary>
        /// <param name="object_id">The objects object unique identifier.</param>
        /// <param name="catalogue_id">The identifier of the catalogue containing the required field.</param>
        /// <param name="field_name">The row identifier of the row containing the value required</param>
        /// <returns>Returns the target field value.</returns>
        internal bool GetObjectCatalogueFieldValue(string object_id, string catalogue_id, string field_name, ref string out_field_value)
        {
            int catalogue_handle = 0;
            bool blnReturn = false;

            try
            {
                _pluginLogger.LogInfoNormal("Getting field value from: ObjectID = {0}, CatalogueID = {1}, FieldName = {2}", object_id, catalogue_id, field_name);

                // initialise this output value to blank in case function drops through without a code path setting it
                out_field_value = "";

                //Get the handle of the catalogue
                catalogue_handle = ObjectiveAPI.ObjPBGetCatHandle(object_id, catalogue_id);

                //Check that the handle is valid
                if (catalogue_handle > 0)
                {
                    var temp_string = new StringBuilder(new string('\0', 255));
                    if (ObjectiveAPI.ObjPBGetCatFieldValue(catalogue_handle, field_name, temp_string, temp_string.Capacity) == ObjectiveErrors.SUCCESS)
                    {
                        out_field_value = temp_string.ToString();
                        _pluginLogger.LogInfoDetail("Field {0} value = {1}", field_name, out_field_value);
                        blnReturn = true;
                    }
                    else
                    {
                        out_field_value = "";
                        blnReturn = false;
                        _pluginLogger.LogErrorSevere("Error in Get Object Catalogue Field Value: Unable to get field {0} value from object = {1}: {2}", field_name, object_id, ObjectiveHelper.GetApiErrorMessage());
                    }
                }
                else
                {
                    blnReturn = false;
                    _pluginLogger.LogErrorSevere("Unable to retrieve catalogue handle: {0}", ObjectiveHelper.GetApiErrorMessage());
                }
                return blnReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeCatalogueHandle(ref catalogue_handle);
            }
        }

        /// <summary>
        /// Converts a date string into the format the target server accepts. Input that cannot be
        /// parsed is returned unchanged rather than rejected.
        /// </summary>
        internal string FormatDateValue(string date_string)
        {
            string formatted_date_string;

            try
            {
                // it should be a valid .Net date already, try major culture or exact formats just in case its not
                if (!DateTime.TryParse(date_string, out var dotnet_date))
                {
                    // This can be null when no default culture has been set. The exact parse then
                    // falls back to the thread's current culture.
                    var current_culture = CultureInfo.DefaultThreadCurrentCulture;
                    var expected_formats = new[] 
                    {
                        "yyyy-MM-dd",
                        "yyyy-MM-dd HH:mm:ss",
                        "dd-MM-yyyy",
                        "dd-MM-yyyy HH:mm:ss",
                        "dd/MM/yyyy",
                        "dd/MM/yyyy HH:mm:ss"
                    };

                    if (!DateTime.TryParseExact(date_string, expected_formats, current_culture, DateTimeStyles.AssumeLocal, out dotnet_date))
                    {
                        _pluginLogger.LogWarnNormal("Unable to parse date value '" + date_string + "' to apply formatting");
                        return date_string;
                    }
                }

                bool has_time_component = false;

                // date valid: check if it has a time component
                if (((string)date_string).StringContainsRegex(" (\\d\\d\\:?\\d\\d(\\:?\\d\\d)?)$", true))
                {
                    _pluginLogger.LogInfoDetail("Date string has time component");
                    has_time_component = true;
                }

                // format accordingly for target environment
                if (ApiVersion.Major >= 8)
                {
                    formatted_date_string = has_time_component ? "dd-MM-yyyy HH:mm:ss" : "dd-MM-yyyy";
                }
                else
                {
                    formatted_date_string = has_time_component ? "dd/MM/yyyy HH:mm:ss" : "dd/MM/yyyy";
                }

                var date_after_conversion = (dotnet_date.ToString(formatted_date_string));
                _pluginLogger.LogInfoDetail("Date after conversion = {0}", date_after_conversion);

                return date_after_conversion;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return date_string;
            }
        }

        /// <summary>
        /// Performs a search based on search conditions provided.
        /// </summary>
        /// <param name="search_object_type_id"></param>
        /// <param name="search_conditions"></param>
        /// <param name="search_results"></param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool SearchObjects(string search_object_type, SearchConditions search_conditions, int max_search_results, bool include_parent_info, out Types.SearchResult[] search_results)
        {
            bool blnReturn = false;

            search_results = null;

            try
            {
                var query = search_conditions.GetQueryString();
                var iSearchHandle = 0;
                var iCount = 0;

                //Search objects of type and conditions specified in query
                _pluginLogger.LogInfoNormal("Search Query = {0}", query);
                int iRet = ObjectiveAPI.ObjPBSearchObject2(search_object_type, query, max_search_results, ref iSearchHandle, ref iCount);

                _pluginLogger.LogInfoNormal("Search returned {0} results", iCount);

                //Check that the search returned results
                if (iRet == ObjectiveErrors.SUCCESS)
                {
                    try
                    {
                        //loop through the results
                        var rl = new List<Types.SearchResult>();
                        // The search API numbers its results from 1 up to the count, inclusive.
                        for (var i = 1; i <= iCount; i++)
                        {
                            int iObjectHdl = 0;

                            //Get the result object
                            iRet = ObjectiveAPI.ObjPBGetSearchResult(iSearchHandle, i, ref iObjectHdl);
                            if (iRet == ObjectiveErrors.SUCCESS)
                            {
                                var sr = new Types.SearchResult();
                                
                                //Get the Objects ID
                                var strID = new StringBuilder(new string('\0', 32));
                                iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "id_object", strID, strID.Capacity);
                                sr.ItemId = strID.ToString().Trim();

                                //Get the Objects name
                                var strName = new StringBuilder(new string('\0', 255));
                                iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "name", strName, strName.Capacity);
                                sr.ItemName = strName.ToString().Trim();

                                if (include_parent_info)
                                {
                                    //Get the Objects parent ID
                                    strID = new StringBuilder(new string('\0', 32));
                                    iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "id_parent", strID, strID.Capacity);
                                    sr.ParentId = strID.ToString().Trim();
                                    // The parent name is looked up only if the parent id read
                                    // succeeded. Otherwise ParentName keeps its default.
                                    if (iRet == ObjectiveErrors.SUCCESS) {
                                        sr.ParentName = GetObjectNameUsingID(sr.ParentId);
                                    }
                                }

                                rl.Add(sr);
                            }
                        }

                        search_results = rl.ToArray();
                        blnReturn = true;
                    }
                    finally
                    {
                        // The search handle is freed even when building a result throws.
                        ObjectiveHelper.FreeSearchResults(ref iSearchHandle);
                    }
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Search Objects: {0}", ObjectiveHelper.GetApiErrorMessage());
                }
                return blnReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// This returns the ID of a folder or object within another folders given the name of the child and the objecttype.
        /// </summary>
        /// <param name="parent_folder_id">The folder to search within.</param>
        /// <param name="search_child_name">The folder to search for.</param>
        /// <param name="object_type_id">the object type id to search for.</param>
        /// <returns>Returns the ID of the folder if found.</returns>
        internal string GetFolderChildIdByName(string parent_folder_id, string search_child_name, string object_type_id)
        {
            int iMaxNoReturn;
            int iResultsHdl = 0;
            int iResultCount = 0;
            int iTempHdl;
            int i;
            StringBuilder strValue;
            StringBuilder strReturnObjects;
            bool blnFoundChild = false;
            var returnID = "";

            string[] astrReturn;
            string strID;

            try
            {
                //Set the maximum object IDs to return from search
                iMaxNoReturn = 5000;

                //Get the output variable
                strReturnObjects = new StringBuilder(new string('\0', 25000));

                _pluginLogger.LogInfoNormal("Getting folder {0} child objects", parent_folder_id);

                //Call the VB funtion, passing the parent folder id, max results, returning buffer, and the search handle
                //Do error checking, by checking the return value.
                if (ObjectiveAPI.ObjPBGetObjectChildren(parent_folder_id, iMaxNoReturn, strReturnObjects, strReturnObjects.Capacity, ref iResultCount) == ObjectiveErrors.SUCCESS)
                {
                    //Check search resulted in child results
                    if (iResultCount > 0)
                    {
                        astrReturn = strReturnObjects.ToString().Split(new char[]{','});
                        // The loop stops at the first match, so duplicate names resolve to the
                        // earliest id returned by the server.
                        for (i = 0; blnFoundChild == false && i < astrReturn.Length; i++)
                        {
                            blnFoundChild = false;
                            strID = astrReturn[i];
                            //Get handle to current child object
                            iTempHdl = ObjectiveAPI.ObjPBGetObjectHdl(strID);

                            if (iTempHdl > 0)
                            {
                                // Return string buffer
                                strValue = new StringBuilder(new string('\0', 32));

                                //Get handle to child object type
                                ObjectiveAPI.ObjPBGetObjectAttr(iTempHdl, "id_type_definition", strValue, strValue.Capacity);

                                //Check if object type passed in matches child's or if blank passed in
                                if (string.Equals(strValue.ToString(), object_type_id, StringComparison.CurrentCultureIgnoreCase) || string.IsNullOrEmpty(object_type_id))
                                {
                                    //Get handle to child object name
                                    strValue = new StringBuilder(new string('\0', 255));
                                    ObjectiveAPI.ObjPBGetObjectAttr(iTempHdl, "name", strValue, strValue.Capacity); //object name

                                    //Check if child name matches that of search name
                                    if (string.Equals(strValue.ToString(), search_child_name, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        //Match for ID
                                        blnFoundChild = true;
                                        returnID = strID;
                                    }
                                }
                                ObjectiveHelper.FreeObjectHandle(ref iTempHdl);
                            }
                        }
                        if (!blnFoundChild)
                        {
                            _pluginLogger.LogInfoNormal("Search for child '{0}' in folder '{1}' returned no matches.", search_child_name, parent_folder_id);
                        }
                    }
                    else
                    {
                        _pluginLogger.LogInfoNormal("Search for child '{0}' in folder {1} returned no results.", search_child_name, parent_folder_id);
                    }

                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Get Folder Child ID By Name: Get object children failed: {0}", ObjectiveHelper.GetApiErrorMessage());
                    returnID = "-1";
                }
                return returnID;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
            finally
            {
                ObjectiveHelper.FreeSearchResults(ref iResultsHdl);
            }
        }

        /// <summary>
        /// This function adds a folder to a target location.
        /// </summary>
        /// <param name="parent_folder_id">The object id of the target folder.</param>
        /// <param name="new_folder_name">The name of the folder to create.</param>
        /// <param name="type_definition_id">The ID of the type of folder to create (must be type folder)</param>
        /// <param name="new_folder_id">The ID of the folder created</param>
        /// <param name="error_message">The error message in case of an error</param>
        /// <returns>returns true if the method was successful.</returns>
        internal bool CreateFolder(string parent_folder_id, string new_folder_name, string type_definition_id, ref string new_folder_id, ref string error_message)
        {
            bool bReturn = false;
            try
            {
                int iObjectiveError;

                //Get the output variable
                var id_object_folder = new StringBuilder(new string('\0', 32));

                error_message = "";

                // ObjPBAddFolder, which takes the extra security-profile argument, is only used
                // from API 7.0.5 onwards. Earlier DLLs use the older entry point.
                if (ApiVersion >= new Version(7, 0, 5))
                {                    
                    _pluginLogger.LogInfoDetail("Executing ObjPBAddFolder, FolderName = {0}, ParentId={1}", new_folder_name, parent_folder_id);
                    // uiCategory | subcategory ID is always "0"(denotes no subcategory).
                    // "" = security profile id (inherit from parent)
                    iObjectiveError = ObjectiveAPI.ObjPBAddFolder(new_folder_name, parent_folder_id, "", 
                        type_definition_id, 0, "", id_object_folder);
                }
                else
                {
                    _pluginLogger.LogInfoDetail("Executing ObjPBAddFolderOld, FolderName = {0}, ParentId={1}", new_folder_name, parent_folder_id);
                    iObjectiveError = ObjectiveAPI.ObjPBAddFolderOld(new_folder_name, parent_folder_id, "", 
                        type_definition_id, 0, id_object_folder);
                }

                if (iObjectiveError == ObjectiveErrors.SUCCESS)
                {
                    new_folder_id = id_object_folder.ToString();
                    _pluginLogger.LogInfoNormal("Created folder '{0}', Id={1}", new_folder_name, new_folder_id);
                    bReturn = true;
                }
                else
                {
                    error_message = ObjectiveHelper.GetApiErrorMessage();
                    _pluginLogger.LogWarnSevere("Add folder failed - {0}", error_message);
                    bReturn = false;
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
        } // AddFolder(string ...)

        /// <summary>
        /// Creates a physical file record under the parent folder from the given options. The
        /// remaining string and flag arguments are fixed literals passed as they stand.
        /// </summary>
        internal bool CreateFile(CreateSubFileOptions create_options, out string new_file_id, out string error_message)
        {
            bool bReturn = false;
            new_file_id = "";
            error_message = "";

            try
            {
                int iObjectiveError;

                //Get the output variable
                var id_object_folder = new StringBuilder(new string('\0', 32));

                error_message = "";

                _pluginLogger.LogInfoDetail("Executing ObjPBAddPhysicalFile2, FileName = {0}, ParentId={1}", create_options.SubFileName, create_options.ParentFolderId);
                iObjectiveError = ObjectiveAPI.ObjPBAddPhysicalFile2(create_options.SubFileName, create_options.ParentFolderId, 
                                                            create_options.HomeLocationId, create_options.FileNumber, 
                                                            create_options.SubFileTypeId, create_options.DisposalScheduleId, 
                                                            "", 0, create_options.PrimaryKeyword, 
                                                            "v" /*volume*/, "", "", "", "", "", "", 
                                                            "r" /*electronic status*/, 
                                                            create_options.FileSeriesId, 
                                                            "", "", "", "n", id_object_folder);

                if (iObjectiveError == ObjectiveErrors.SUCCESS)
                {
                    new_file_id = id_object_folder.ToString();
                    _pluginLogger.LogInfoNormal("Created file '{0}', Id={1}", create_options.SubFileName, new_file_id);
                    bReturn = true;
                }
                else
                {
                    error_message = ObjectiveHelper.GetApiErrorMessage();
                    _pluginLogger.LogWarnSevere("Add file failed - {0}", error_message);
                    bReturn = false;
                }

                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
        } // CreateFile(...)

        /// <summary>
        /// This function adds a document to Objective with the mandatory attributes needed to create a document.
        /// </summary>
        /// <param name="file_path">The path to the local file to import.</param>
        /// <param name="parent_id">The objectid of the target parent folder.</param>
        /// <param name="document_name">The name of the document to add to objective.</param>
        /// <param name="object_type_id">The identifier of the document type.</param>
        /// <param name="comment">comment</param>
        /// <param name="owner_id">The user identifier of the owner.</param>
        /// <param name="status">The document status ("D"=Draft,"P"=Published)</param>
        /// <param name="corporate_value">Is this to be a corporate value document (true or false)</param>
        /// <param name="classification_id">The identifier of a valid classification for the document.</param>
        /// <param name="new_document_id">The output identifier of the newly created document.</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool AddDocument(string file_path, string parent_id, string document_name, 
                                    string object_type_id, string comment, string owner_id, 
                                    DocumentStates status, bool corporate_value, 
                                    int classification_id, out string new_document_id)
        {
            bool bReturn = false;
            new_document_id = "";

            try
            {
                // An empty document id means a state of Current resolves to Draft for a new
                // document, because there is no existing version to compare against.
                string document_state  = DocumentStateToCode(status, "");
                // The API takes the corporate-value flag as "Y" or "N" text, not a boolean.
                string corporate_value_flag = corporate_value ? "Y" : "N";

                // string to hold the Objectives return guid of the new document
                var new_objective_id = new StringBuilder(new string('\0', 32));

                //Add a document to Objective and get the object returned.
                if (ObjectiveAPI.ObjPBAddDocument2(file_path, parent_id, document_name, 
                                object_type_id, comment, owner_id, 
                                document_state, corporate_value_flag, 
                                "" /*text_electronicDocument*/, classification_id, 
                                new_objective_id) == ObjectiveErrors.SUCCESS)
                {
                    _pluginLogger.LogInfoNormal("Successfully added document '{0}' to objective", document_name);
                    new_document_id = new_objective_id.ToString();
                    bReturn = true;
                }
                else
                {
                    _pluginLogger.LogWarnSevere("Failed to add document '{0}' to parent '{1}'. {2}", 
                        document_name, 
                        parent_id,
                        ObjectiveHelper.GetApiErrorMessage());

                    _pluginLogger.LogWarnSevere(" (Check that you have specified a valid document type, that the user has permissions to use that document type,");
                    _pluginLogger.LogWarnSevere(" the document type can be applied to the target folder, the user has permissions to write to the target folder, and that any mandatory values for status, corporate value or classification are being set.");
                    _pluginLogger.LogWarnSevere(" An error at this point is not caused by custom attributes. Try saving a document using the Objective Client with similar settings and see if that works!)");

                    // The server error text is fetched again here for the user message. This is a
                    // second call, separate from the one made for the log line above.
                    _pluginLogger.LogUserErrorMessage("Add Document error: {0} (Check that you have specified a valid document type, that the user has permissions to use that document type, the document type can be applied to the target folder, the user has permissions to write to the target folder, and that any mandatory values for status, corporate value or classification are being set. An error at this point is not caused by custom attributes. Try saving a document using the Objective Client with similar settings and see if that works!)",
                    ObjectiveHelper.GetApiErrorMessage());
                    bReturn = false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// This function appends the scanned .tiff file to an existing objective document.
        /// </summary>
        /// <param name="filepath">The path to the local scanned file.</param>
        /// <param name="objectid">The unique identifier of the existing document to append the file to.</param>
        /// <param name="change_reason">comment</param>
        /// <param name="note">comment</param>
        /// <param name="document_status">The document status ("D" - Draft, "P" - Published)</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool AppendDocument(DocumentTools document_tools, string file_path, string document_id, string document_name,
            string change_reason, string note, DocumentStates document_status)
        {
            bool bReturn = false;
            try
            {
                //Check that the document name passed is not blank
                document_name = !string.IsNullOrEmpty(document_name) ? document_name : GetObjectNameUsingID(document_id);

                var temp_path = Path.GetTempPath();
                var doc_path_download = "";

                // GetDocumentFile expects a directory without a trailing separator, so it is
                // trimmed here.
                if (GetDocumentFile(document_id, temp_path.TrimEnd('\\'), document_name, out doc_path_download))
                {
                    //Append multi-tiff to existing document .{extension}-file
                    _pluginLogger.LogInfoDetail("Appending file '{0}' to temp file '{1}'", file_path, doc_path_download);
                    if (Path.GetExtension(file_path).Equals(Path.GetExtension(doc_path_download), StringComparison.InvariantCultureIgnoreCase))
                    {
                        // AppendPages works on the downloaded copy in place. That copy is the file
                        // uploaded next.
                        document_tools.AppendPages(file_path, doc_path_download);
                        bReturn = UpdateDocument(doc_path_download, document_id, document_name, change_reason, note, document_status);
                    }
                    else
                    {
                        _pluginLogger.LogWarnNormal("Target file type does not match source file type - {0}", ObjectiveHelper.GetApiErrorMessage());
                        bReturn = false;
                    }
                }
                else
                {
                    _pluginLogger.LogWarnNormal("Unable to retrieve parent document - {0}", ObjectiveHelper.GetApiErrorMessage());
                    bReturn = false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        ///  (AKA ReplaceDocument)
        ///  This function appends the file at the specified location to the existing objective document.
        /// </summary>
        /// <param name="file_path">Path to Document to use as a replacement. Document must be in same format as one replacing.</param>
        /// <param name="document_id">Current Version Document's Objective Id</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool ReplaceDocument(string file_path, string document_id)
        {
            bool bReturn = false;
            try
            {
                // Get specified document's current version number
                var documentVersionId = new StringBuilder(new string('\0', 32));
                _pluginLogger.LogInfoNormal("Getting document {0} version id", document_id);

                // An empty version argument asks for the document's current version id.
                if (ObjectiveAPI.ObjPBGetVersionID(document_id, "", documentVersionId, documentVersionId.Capacity) == ObjectiveErrors.SUCCESS)
                {
                    var docVersionId = documentVersionId.ToString();

                    // Replace Document: Upload new version changes just the primary file of a document.
                    // See:  Objective Business VB API help: ObjPBUploadNewVersion & ObjPBUploadDocument 
                    _pluginLogger.LogInfoNormal("Replacing document version: {0}", docVersionId);

                    if (ObjectiveAPI.ObjPBUploadDocument(document_id, docVersionId, file_path) == ObjectiveErrors.SUCCESS)
                    {
                        _pluginLogger.LogInfoNormal("Document replaced successfully");
                        bReturn = true;
                    }
                    else
                    {
                        _pluginLogger.LogWarnNormal("Unable to replace document - {0}", ObjectiveHelper.GetApiErrorMessage());
                        bReturn = false;
                    }
                }
                else
                {
                    _pluginLogger.LogWarnNormal("Unable to get document version id - {0}", ObjectiveHelper.GetApiErrorMessage());
                    bReturn = false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                bReturn = false;
            }
            return bReturn;
        }

        /// <summary>
        /// This function updates the comment for a document.
        /// </summary>
        /// <param name="document_id">The objective identifier of the target document.</param>
        /// <param name="comment">The new comment to set on the document.</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool UpdateDocumentComment(string document_id, string comment)
        {
            bool bReturn = false;

            int iDocHdl = 0;
            try
            {
                _pluginLogger.LogInfoDetail("Adding comment to existing document {0}", document_id);

                // Get the handle to the objective document
                iDocHdl = ObjectiveAPI.ObjPBGetObjectHdl(document_id);

                // Check that the handle is valid
                if (iDocHdl > 0)
                {
                    //Update comment
                    if (ObjectiveAPI.ObjPBSetObjectComment(iDocHdl, comment) == ObjectiveErrors.SUCCESS)
                    {
                        _pluginLogger.LogInfoNormal("Comment successfully");
                        bReturn = true;
                    }
                    else
                    {
                        _pluginLogger.LogInfoNormal("Failed to update comment: {0}", ObjectiveHelper.GetApiErrorMessage());
                        bReturn = false;
                    }
                }
                else
                {
                    _pluginLogger.LogInfoNormal("Update comment failed: Unable to locate document: {0}", ObjectiveHelper.GetApiErrorMessage());
                    bReturn = false;
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iDocHdl);
            }
        }

        /// <summary>
        /// This function updates an existing document with a new version.
        /// </summary>
        /// <param name="file_path">The location of the local source file.</param>
        /// <param name="document_id">The objective identifier of the source file.</param>
        /// <param name="change_reason">comment</param>
        /// <param name="note">comment</param>
        /// <param name="document_status">The document status ("D" - Draft, "P" - Published)</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool UpdateDocument(string file_path, string document_id, string document_name,
                                        string change_reason, string note, DocumentStates document_status)
        {
            bool bReturn = false;

            try
            {
                string new_document_status = DocumentStateToCode(document_status, document_id);

                //Update document
                if (string.IsNullOrEmpty(document_name))
                {
                    _pluginLogger.LogInfoNormal("Uploading version to existing document {0}, retaining existing title", document_id);
                }
                else
                {
                    _pluginLogger.LogInfoNormal("Uploading version to existing document {0}, updating title to '{1}'", document_id, document_name);
                }
                if (ObjectiveAPI.ObjPBUpdateDocument(document_id, document_name, file_path, 
                                                        change_reason, note, new_document_status) == ObjectiveErrors.SUCCESS)
                {
                    _pluginLogger.LogInfoNormal("Version uploaded successfully");
                    bReturn = true;
                }
                else
                {
                    string error_msg = "Failed to upload version to document: " + ObjectiveHelper.GetApiErrorMessage();
                    _pluginLogger.LogWarnNormal(error_msg);
                    _pluginLogger.LogUserErrorMessage(error_msg);
                    bReturn = false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Always returns the current version id. version_no is used only in error text. Throws
        /// instead of returning an empty id.
        /// </summary>
        internal string GetVersionId(string document_id, string version_no)
        {
            _pluginLogger.LogInfoNormal("Getting document {0} version id", document_id);

            var version_id = new StringBuilder(new string('\0', 32));
            if (ObjectiveAPI.ObjPBGetVersionID(document_id, "", version_id, version_id.Capacity) == ObjectiveErrors.SUCCESS)
            {
                var version_guid = version_id.ToString();
                if (String.IsNullOrEmpty(version_guid))
                {
                    _pluginLogger.LogWarnNormal("ObjPBGetVersionID was successful but returned an empty version id.");
                    throw new Exception("Unexpected version id returned from server for document " + document_id + ", version '" + version_no + "'.");
                }
                _pluginLogger.LogInfoNormal("Document version id = " + version_guid);
                return version_guid;
            }
            throw new Exception("Could not version id for document '" + document_id + "' version no '" + version_no + "'. Error = " + ObjectiveHelper.GetApiErrorMessage());
        }

        internal bool SetCorporateValue(string document_id, bool corporate_value)
        {
            // An empty id throws before any handle is acquired, so no cleanup is needed on that
            // path.
            if (string.IsNullOrEmpty(document_id))
                throw new ArgumentNullException("document_id");

            var bReturn = true;
            var iDocHdl = 0;

            try
            {
                _pluginLogger.LogInfoDetail("Getting handle for object id " + document_id);
                iDocHdl = ObjectiveAPI.ObjPBGetObjectHdl(document_id);
                if (iDocHdl > 0)
                {
                    _pluginLogger.LogInfoNormal(string.Format("Setting corporate value flag = '{0}'", corporate_value));

                    //Change corporate value flag
                    if (ObjectiveAPI.ObjPBChangeCorporateValue(iDocHdl, corporate_value) != ObjectiveErrors.SUCCESS)
                    {
                        _pluginLogger.LogWarnNormal("Failed to set corporate value flag: " + ObjectiveHelper.GetApiErrorMessage());
                        bReturn = false;
                    }
                }
                else
                {
                    _pluginLogger.LogInfoNormal("Set corporate value flag failed: Unable to locate document: " + ObjectiveHelper.GetApiErrorMessage());
                    bReturn = false;                  
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                bReturn = false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iDocHdl);
            }

            return bReturn;        
        }

        /// <summary>
        /// This function returns the identifier of a file based on the file number.
        /// </summary>
        /// <param name="file_number">The file number associated with the files ID.</param>
        /// <param name="file_id">The ID of the file found.</param>
        /// <param name="file_name">The name of the file found.</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool GetFileByNumber(string file_number, out string file_id, out string file_name)
        {
            bool bReturn = false;

            int iSearchHdl = 0;
            int iCount = 0;
            int iObjectHdl = 0;

            var query = "";
            string objectID;
            string objectName;

            file_id = "";
            file_name = "";

            try
            {
                // Build the Search query of file where file number equal to strFileNum (file number increments with every new file added to objective)
                query = BuildSimpleSearchQuery("file number", "is exactly", file_number);

                // Get the name of the file folder object so that we can just search for file folders
                objectID = "dotdA11";
                objectName = GetObjectNameUsingID(objectID);

                // Search all objects of type file folder with the associated file number
                _pluginLogger.LogInfoNormal("Search Query = {0}", query);
                var iRet = ObjectiveAPI.ObjPBSearchObject2(objectName, query, 1, ref iSearchHdl, ref iCount);

                // Check Search result
                if (iRet == ObjectiveErrors.SUCCESS)
                {
                    if (iCount == 1)
                    {
                        // Get file folder object
                        _pluginLogger.LogInfoDetail("Extracting search result object handle");
                        ObjectiveAPI.ObjPBGetSearchResult(iSearchHdl, 1, ref iObjectHdl);

                        var strID = new StringBuilder(new string('\0', 32));
                        ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "id_object", strID, strID.Capacity);
                        file_id = strID.ToString();

                        // Get file folder object name
                        //Get the Objects name
                        var strName = new StringBuilder(new string('\0', 255));
                        ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "name", strName, strName.Capacity);
                        file_name = strName.ToString();

                        _pluginLogger.LogInfoNormal("Found file '{0}' ID={1}", file_name, file_id);
                        bReturn = true;
                    }
                    else
                    {
                        _pluginLogger.LogInfoNormal("Search returned no results");
                        bReturn = false;
                    }
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Get File By Number: {0}", ObjectiveHelper.GetApiErrorMessage());
                    bReturn = false;
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeSearchResults(ref iSearchHdl);
            }
        }

        /// <summary>
        /// This function constructs a Base search query for objective that can be used to build the more complicated search strings (by appending).
        /// </summary>
        /// <param name="strFieldName">The field used in the search</param>
        /// <param name="strComparitor">The comparison method for the search.</param>
        /// <param name="strValue">The string value to search for.</param>
        /// <returns>Returns the newly created search query string.</returns>
        internal string BuildSimpleSearchQuery(string field_name, string comparison_type, string field_value)
        {
            // Builds the search query in the format necessary for the objective interop call
            return string.Format("\"{0}\" \"{1}\" \"{2}\"", field_name, comparison_type, field_value);
        }        

        /// <summary>
        /// This function returns an array of information about folders stored in a specific containing folder.
        /// </summary>
        /// <param name="folder_id">The objects folder id.</param>
        /// <param name="max_search_results">The maximum number of child items to return.</param>
        /// <returns></returns>
        internal bool GetFolderContents(string folder_id, out List<Types.FolderItem> folder_items, int max_search_results)
        {
            bool bResult = false;
            int iResultCount = 0;
            int hObject = 0;

            folder_items = new List<Types.FolderItem>();

            try
            {
                var strResults = new StringBuilder(new string('\0', 25000));
                if (ObjectiveAPI.ObjPBGetObjectChildren(folder_id, max_search_results, strResults, strResults.Capacity, ref iResultCount) == ObjectiveErrors.SUCCESS)
                {
                    //Check that the search returned results
                    if (iResultCount > 0)
                    {
                        var ids = strResults.ToString().Split(new char[]{','});
                        _pluginLogger.LogInfoDetail("Parent Folder ID: {0}, Result Count: {1}", folder_id, iResultCount);
                        // This loop walks the reported count, not the split length. It relies on
                        // the server returning exactly that many comma-separated ids in the
                        // buffer.
                        for (var i = 0; i < iResultCount; i++)
                        {
                            var fi = new Types.FolderItem();
                            fi.ID = ids[i];
                            hObject = ObjectiveAPI.ObjPBGetObjectHdl(ids[i]);
                            var temp_string = new StringBuilder(new string('\0', 255));
                            ObjectiveAPI.ObjPBGetObjectAttr(hObject, "name", temp_string, temp_string.Capacity);
                            fi.Name = temp_string.ToString();
                            // Ids matching an upper-case letter followed by digits are treated as
                            // documents and get a file type. Everything else is treated as a
                            // container and gets a child count.
                            if (HasDocumentIdPrefix(fi.ID)) {
                                _pluginLogger.LogInfoDetail("Found document {0} in parent folder", fi.ID);
                                temp_string = new StringBuilder(new string('\0', 255));
                                ObjectiveAPI.ObjPBGetObjectAttr(hObject, "type_file_vers_curr", temp_string, temp_string.Capacity);
                                fi.FileType = temp_string.ToString();
                            } else {
                                fi.FileType = "";
                                temp_string = new StringBuilder(new string('\0', 32));
                                ObjectiveAPI.ObjPBGetObjectAttr(hObject, "num_child_count", temp_string, temp_string.Capacity);
                                fi.ChildCount = 0;
                                // An empty child-count attribute leaves the count at zero instead
                                // of failing the parse.
                                if (!string.IsNullOrWhiteSpace(temp_string.ToString())) {
                                    fi.ChildCount = int.Parse(temp_string.ToString());
                                }
                            }

                            folder_items.Add(fi);
                            // Each child's handle is released inside the loop, so only one handle
                            // is held at a time. The finally block frees whatever handle was held
                            // when an exception hit.
                            ObjectiveHelper.FreeObjectHandle(ref hObject);
                        }
                    }
                    else
                    {
                        _pluginLogger.LogInfoNormal("Search for contents of folder {0} returned no results", folder_id);
                    }

                    bResult = true;
                }
                else
                {
                    _pluginLogger.LogInfoNormal("Search Parent Folder For Children Objects Failed");
                    bResult = false;
                }

                return bResult;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref hObject);
            }
        }

        internal bool AddElectronicObject(string parent_id, string object_name, string object_type_id, string comment, int classification_id, out string new_object_id)
        {
            bool bReturn = false;
            new_object_id = "";

            try
            {
                //string to hold the Objectives return guid of the new object
                var new_objective_id = new StringBuilder(new string('\0', 32));

                //Add an electronic object to Objective and get the object returned.
                if (ObjectiveAPI.ObjPBAddElectronicObject(object_name, parent_id, comment, object_type_id, classification_id, new_objective_id) == ObjectiveErrors.SUCCESS)
                {
                    _pluginLogger.LogInfoNormal("Successfully added electronic object '{0}' to objective", object_name);
                    new_object_id = new_objective_id.ToString();
                    bReturn = true;
                }
                else
                {
                    _pluginLogger.LogWarnSevere("Failed to add electronic object '{0}' to parent '{1}'! {2}", object_name, parent_id, ObjectiveHelper.GetApiErrorMessage());
                    _pluginLogger.LogUserErrorMessage("Add Electronic Object error: {0}", ObjectiveHelper.GetApiErrorMessage());
                    bReturn = false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// This function runs a workflow slip with the specified guid, document directory, and document file name argument.
        /// </summary>
        /// <param name="workflow_id">The attribute identifier of the workflow definition</param>
        /// <param name="document_name">The name of the document on which to run the workflow</param>
        /// <param name="document_id">The attribute identifier of the document</param>
        /// <param name="slip_owner">The user identifier to whom the contents of the slip are to be emailed</param>
        /// <param name="slip_title_prefix">If specified, the new title of the workflow slip. Otherwise, if blank, the title of the workflow is used.</param>
        /// <param name="slip_comment">The comment associated with the slip.</param>
        /// <returns>Returns true if the method was successful.</returns>
        internal bool RunWorkflow(string workflow_id, string document_name, string document_id, string slip_owner, string slip_title_prefix, string slip_comment)
        {
            try
            {
                string slip_title;

                // A prefix starting with NO_NAME, in any case, gives a single-space title; the API
                // is given a space here, never an empty string. Otherwise the title is "<prefix>
                // Slip " followed by today's date, and the prefix falls back to the document name.
                if (slip_title_prefix.StartsWith("NO_NAME", StringComparison.CurrentCultureIgnoreCase))
                {
                    slip_title = " "; // must be a space
                }
                else
                {
                    var formatted_datetime = DateTime.Now.ToString("dd/MM/yyyy");
                    slip_title_prefix = string.IsNullOrEmpty(slip_title_prefix) ? document_name : slip_title_prefix;
                    slip_title = string.Format("{0} Slip {1}", slip_title_prefix, formatted_datetime);
                }

                _pluginLogger.LogInfoDetail("Slip before character escaping: Title: '{0}' Comment: '{1}'", slip_title, slip_comment);

                // xml serialized values accepted by objective so must be escaped accordingly.
                slip_title = slip_title.XmlEscape();
                slip_comment = slip_comment.XmlEscape();

                _pluginLogger.LogInfoDetail("Slip after character escaping: Title: '{0}' Comment: '{1}'", slip_title, slip_comment);

                //Create variable used to return the new slip guid
                var slip_id = new StringBuilder(new string('\0', 32));

                //Execute the Function, passing the workflow GUID, the document name, the document id, the slip owner, the slip comment, a blank string
                //a blank string, a blank string, a blank string, the number of parameters passed in the section below(should always be 0 for no sub process parms),
                //the variable to return the new slip guid.
                var status = ObjectiveAPI.ObjPBRunWorkflow(workflow_id, slip_title, slip_owner, slip_comment, "", document_id, "", "", "", "", 0, slip_id);
                var error = status != ObjectiveErrors.SUCCESS ? ObjectiveHelper.GetApiErrorMessage() : "";

                //Check the return value to test if the slip was successfully started
                if (status == ObjectiveErrors.SUCCESS)
                {
                    _pluginLogger.LogInfoNormal(string.Format("Successfully started workflow slip '{0}'", slip_id));
                    return true;
                }
                else
                {
                    _pluginLogger.LogWarnNormal("Run workflow " + workflow_id + " failed. Error = " + error);
                    _pluginLogger.LogUserErrorMessage("Run workflow " + workflow_id + " failed. Error = " + error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                _pluginLogger.LogUserErrorMessage("Run workflow " + workflow_id + " failed. Exception = " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Link source object with target object(s).
        /// </summary>
        /// <param name="source_object_id"></param>
        /// <param name="object_links"></param>
        /// <returns></returns>
        internal bool LinkObjects(string source_object_id, int source_version_number, List<Types.DocumentLink> object_links)
        {
            if (object_links == null || object_links.Count == 0)
            {
                return true;
            }

            try
            {
                var primary_link_type = object_links.First().Type;
                var object_ids = new List<string>();
                var type_ids = new List<string>();

                // NOTE: Objective API cannot link with different link types via a single call...
                if (object_links.Any(obj => obj.Type != primary_link_type))
                {
                    _pluginLogger.LogWarnNormal("Objective API does not support linking objects with different link types");
                    _pluginLogger.LogUserErrorMessage("Objective API does not support linking objects with different link types");
                    return false;
                }

                foreach (var object_link in object_links)
                {
                    object_ids.Add(object_link.ObjectId);
                    type_ids.Add(object_link.TypeId);
                }

                var strObjectIds = string.Join(",", object_ids);
                // The first entry's TypeId is used for every target. The check above guarantees
                // they all share the same Type.
                var strLinkType = object_links.First().TypeId;

                // ObjectiveAPI Call:
                // LinkObjects(ByVal strDocumentID As String, ByVal strDocumentVersionNumber As String, ByVal strObjectIDs As String, ByVal strRelationshipType As String)
                if (ObjectiveAPI.ObjPBLinkObjects(source_object_id, source_version_number, strObjectIds, strLinkType) == ObjectiveErrors.SUCCESS)
                {
                    _pluginLogger.LogInfoDetail("Successfully linked object '{0}' to target object(s) '{1}' using link type '{2}'", source_object_id, strObjectIds, strLinkType);
                    return true;
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Link Objects: Failed to link to object(s) '{0}' using link type '{1}' - {2}", strObjectIds, strLinkType, ObjectiveHelper.GetApiErrorMessage());
                    return false;
                }

            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        internal bool GetObjectTypeCatalogues(string object_type_id, out string[] catalogue_names, out string[] catalogue_ids)
        {
            // The search is tried up to three times. The loop stops at the first successful search
            // that returns at least one catalogue.
            var iMaxResults = 3;
            var iSearchHdl = 0;
            var iObjectHdl = 0;
            var iResultCount = 0;
            var blnReturn = false;

            catalogue_names = new string[0];
            catalogue_ids = new string[0];

            try
            {
                // Finds every object whose id begins with "c". Each result is then kept only if
                // its comma-separated type list contains object_type_id exactly (case-sensitive).
                var strInput = string.Format("\"object id\" begins \"{0}\"", "c");
                var strType = GetObjectNameUsingID("dotdA25");

                for (var idx = 0; idx < iMaxResults && !blnReturn; idx++)
                {
                    ObjectiveHelper.FreeSearchResults(ref iSearchHdl);
                    _pluginLogger.LogInfoNormal("GetObjectTypeCatalogues #{0}, Type={1}, Search={2}", idx + 1, strType, strInput);
                    if (ObjectiveAPI.ObjPBSearchObject2(strType, strInput, 5000, ref iSearchHdl, ref iResultCount) == ObjectiveErrors.SUCCESS)
                    {
                        _pluginLogger.LogInfoDetail("Catalogue Search returned Success. Results Count = {0}", iResultCount);
                        if (iResultCount > 0)
                        {
                            for (var i = 1; i <= iResultCount; i++)
                            {
                                _pluginLogger.LogInfoDetail("Fetching result number {0}", i);
                                if (ObjectiveAPI.ObjPBGetSearchResult(iSearchHdl, i, ref iObjectHdl) == ObjectiveErrors.SUCCESS)
                                {
                                    _pluginLogger.LogInfoDetail("Result fetching returned Success");
                                    var temp_string = new StringBuilder(new string('\0', 32));
                                    ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "id_object", temp_string, temp_string.Capacity);
                                    var strID = temp_string.ToString();

                                    temp_string = new StringBuilder(new string('\0', 255));
                                    ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "name", temp_string, temp_string.Capacity);
                                    var strName = temp_string.ToString();

                                    temp_string = new StringBuilder(new string('\0', 255));
                                    ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "type_objects", temp_string, temp_string.Capacity);
                                    var strTNames = temp_string.ToString().Split(new char[]{','});

                                    _pluginLogger.LogInfoNormal("Catalogue ID: {0}, Catalogue Name: {1}, Object Types: {2}", strID, strName, temp_string);

                                    for (var j = 0; j < strTNames.Length; j++)
                                    {
                                        _pluginLogger.LogInfoDetail("Checking catalogue object type results");
                                        if (strTNames[j] == object_type_id)
                                        {
                                            _pluginLogger.LogInfoDetail("Appending catalogue results");
                                            ArrayUtil.Append(ref catalogue_ids, strID);
                                            ArrayUtil.Append(ref catalogue_names, strName);
                                            // break stops once the type has matched, so each
                                            // catalogue is added at most once.
                                            break;
                                        }
                                    }
                                }
                            }

                            blnReturn = true;
                        }
                        else
                        {
                            _pluginLogger.LogInfoNormal("Search returned no results");
                            blnReturn = false;
                        }
                    }
                    else
                    {
                        _pluginLogger.LogErrorSevere("Error in Search Objects: {0}", ObjectiveHelper.GetApiErrorMessage());
                        blnReturn = false;
                    }
                }
                return blnReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeSearchResults(ref iSearchHdl);
            }
        }

        /// <summary>
        /// catalogue_ids, field_names and field_values are parallel arrays indexed by field_names.
        /// The other two must be at least as long.
        /// </summary>
        internal bool UpdateObjectCatalogue(string object_id, string[] catalogue_ids, string[] field_names, string[] field_values, bool ignore_blank_values)
        {
            try
            {
                _pluginLogger.LogInfoNormal("Updating object '" + object_id + "' catalogue fields");
                for (int fidx = 0; fidx < field_names.Length; fidx++)
                {
                    //Output the Name and values of the fields we are setting them
                    string CatalogueID = catalogue_ids[fidx];
                    string FieldName = field_names[fidx];
                    string FieldValue = field_values[fidx];

                    // Blank values are only skipped when the caller asks for it. Otherwise a blank
                    // value is written and clears the field.
                    if (ignore_blank_values && string.IsNullOrWhiteSpace(FieldValue))
                    {
                        // skip blank
                        _pluginLogger.LogInfoDetail("Skipping blank field. CatalogueId='" + CatalogueID + "' FieldName='" + FieldName + "'");
                        continue;
                    }

                    _pluginLogger.LogInfoDetail("Getting handle for catalogue " + CatalogueID);
                    // A fresh catalogue handle is taken for each field and freed after that field
                    // is committed. The first failure stops the loop and returns false, leaving
                    // earlier fields already committed.
                    int CatalogueHandle = ObjectiveAPI.ObjPBGetCatHandle(object_id, CatalogueID);
                    if (CatalogueHandle == 0)
                    {
                        string errmsg = ObjectiveHelper.GetApiErrorMessage();
                        _pluginLogger.LogWarnNormal("Get catalogue handle failed. CatalogueId='" + CatalogueID + "' Error='" + errmsg + "'");
                        _pluginLogger.LogUserErrorMessage("Get catalogue handle failed - " + errmsg);
                        return false;
                    }

                    try
                    {

                        int iRet;
                        string fix_value_message;

                        // multiple values: "||" is the delimiter
                        if (Regex.IsMatch(((string)FieldValue).NonNull(), " ?\\|\\| ?"))
                        {
                            // The order matters here. Escaping commas first would have their
                            // backslashes doubled by the next step.
                            FieldValue = FieldValue.Replace("\\", "\\\\");
                            FieldValue = FieldValue.Replace(",", "\\,");
                            FieldValue = Regex.Replace(FieldValue, " ?\\|\\| ?", ",");
                            _pluginLogger.LogInfoNormal("ObjPBSetCatFieldMultiValue: FieldName='" + FieldName + "' FieldValue='" + FieldValue + "'");
                            iRet = ObjectiveAPI.ObjPBSetCatFieldMultiValue(CatalogueHandle, FieldName, FieldValue);
                        }
                        else if (!ValidateFieldValue(FieldName, FieldValue, out fix_value_message))
                        {
                            _pluginLogger.LogWarnNormal(FieldName + " field validation failed: " + fix_value_message);
                            _pluginLogger.LogUserErrorMessage(FieldName + " field validation failed: " + fix_value_message);
                            return false;
                        }
                        else
                        {
                            //Set the fields value using the handle returned above.
                            _pluginLogger.LogInfoNormal("ObjPBSetCatFieldValue: FieldName='" + FieldName + "' FieldValue='" + FieldValue + "'");
                            iRet = ObjectiveAPI.ObjPBSetCatFieldValue(CatalogueHandle, FieldName, FieldValue);
                        }
                        
                        if (iRet != ObjectiveErrors.SUCCESS)
                        {
                            var errmsg = ObjectiveHelper.GetApiErrorMessage();
                            _pluginLogger.LogWarnNormal("Failed to update catalogue field '" + FieldName + "' with value '" + FieldValue + "'. CatalogueId='" + CatalogueID + "' Error=" + errmsg);
                            _pluginLogger.LogUserErrorMessage("Update catalogue field '" + FieldName + "' failed - " + errmsg);
                            return false;
                        }

                        _pluginLogger.LogInfoNormal("Successfully updated Catalogue '" + CatalogueID + "' Field '" + FieldName + "' with value '" + FieldValue + "'");
                 
                        //Commit the changes to the object, passing the handle.
                        iRet = ObjectiveAPI.ObjPBCommitCatalogueData(CatalogueHandle);
                        
                        // A failed commit is reported to the user but does not stop the loop or
                        // change the return value.
                        if (iRet != ObjectiveErrors.SUCCESS)
                        {
                            var errmsg = ObjectiveHelper.GetApiErrorMessage();
                            _pluginLogger.LogWarnNormal("Commit catalogue data failed. CatalogueId='" + CatalogueID + "' Error='" + errmsg + "'");
                            _pluginLogger.LogUserErrorMessage("Commit catalogue data failed - " + errmsg);
                        }
                    }
                    finally
                    {
                        ObjectiveHelper.FreeCatalogueHandle(ref CatalogueHandle);
                    }
                }
            
                return true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                _pluginLogger.LogUserErrorMessage("UpdateObjectCatalogue Ex: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only fields of the keyword type are checked here. Every other field passes, and the
        /// server rejects bad values when they are set.
        /// </summary>
        internal bool ValidateFieldValue(string field_name, string field_value, out string error_message)
        {
            try
            {
                // only azble to check keyword fields at the moment

                if (GetFieldObjectType(field_name) == "dotdA64")
                {
                    // check keyword exists first
                    var invalid_keyword_id = "";
                    if (!KeywordIdExists(field_value, ref invalid_keyword_id))
                    {
                        // client can show this error -- bypass exception
                        error_message = string.Format("Unable to find keyword with id {0}", invalid_keyword_id);
                        return false;
                    }
                }
                
                // valid: let our objective interop call handle validation
                error_message = "";
                return true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                error_message = ex.Message;
                return false;                
            }
        }

        internal string GetFieldObjectType(string field_name)
        {
            try
            {
                _pluginLogger.LogInfoNormal("Getting field id by name: " + field_name);
                var field_id_value = GetFieldIdByName(field_name);

                _pluginLogger.LogInfoNormal("Getting field type by id: " + field_id_value);
                return ObjectiveHelper.GetObjectAttributeValue(field_id_value, "id_type", ObjectiveConstants.Attr_Text_Size_32);
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// On success, returns every subtype of supertype_id except the supertype itself. Names
        /// that cannot be resolved to a type are left out.
        /// </summary>
        internal bool GetObjectSubTypes(string supertype_id, out ObjectTypes object_types)
        {
            try
            {
                var max_size = 2000;
                var id_buffer = new StringBuilder(new string('\0', max_size));

                var no_child_objs_returned = 0;
                var vb_ret = 0;

                do
                {
                    _pluginLogger.LogInfoNormal("Getting object sub types for {0}", supertype_id);
                    vb_ret = ObjectiveAPI.ObjPBGetObjectSubtypes(supertype_id, "", id_buffer, id_buffer.Length, ref no_child_objs_returned);

                    if (vb_ret < 0)
                    {
                        // Something went terribly wrong here!
                        _pluginLogger.LogWarnSevere("Unable to get object subtypes for {0}. Error={1}", supertype_id, ObjectiveHelper.GetApiErrorMessage());
                        // not sure this code is ever executed because interop call causes exception in .net
                        object_types = null;
                        return false;
                    }

                    if (vb_ret == 1)
                    {
                        max_size += 2000;
                        id_buffer = new StringBuilder(new string('\0', max_size));
                    }
                } while (vb_ret == 1);

                object_types = new ObjectTypes();

                _pluginLogger.LogInfoNormal("Sub type ids = " + id_buffer);

                // The buffer holds comma-separated type names, each resolved back to a full type
                // below.
                var used_ids = id_buffer.ToString().Split(',');
                foreach (var used_id in used_ids)
                {
                    // Got the name.. Now let's get the type Id
                    if (GetObjectTypeInfoByName(used_id, out var object_type))
                    {
                        object_types.Add(object_type);
                    }
                }

                // The supertype itself is removed from the list, comparing ids without regard to
                // case.
                object_types.RemoveAll(t => string.Equals(t.ObjectId, supertype_id, 
                   StringComparison.CurrentCultureIgnoreCase));

                return true;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                object_types = null;
                return false;
            }
        }

        /// <summary>
        /// Resolves a type name to its id, then reads the supertype and internal name through a
        /// handle. That handle is released in all cases once it has been acquired.
        /// </summary>
        private bool GetObjectTypeInfoByName(string object_type_name, out ObjectType object_type)
        {

            // Initiaslise the return buffer for the object type.
            var id_object_type = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_32));

            if (ObjectiveAPI.ObjPBGetObjTypeIdByName(object_type_name, id_object_type, id_object_type.Length) != ObjectiveErrors.SUCCESS)
            {
                _pluginLogger.LogWarnSevere("Unable to object type id by name '{0}'. Error={1}", object_type_name, ObjectiveHelper.GetApiErrorMessage());
                object_type = null;
                return false;
            }

            // found the ID first
            var object_type_id = id_object_type.ToString();

            var id_objective_object = ObjectiveAPI.ObjPBGetObjectHdl(object_type_id);
            if (id_objective_object <= 0)
            {
                _pluginLogger.LogWarnSevere("Unable to object type handle by id {0}. Error={1}", object_type_id, ObjectiveHelper.GetApiErrorMessage());
                object_type = null;
                return false;
            }

            try
            {
                var id_objective_object2 = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_32));

                ObjectiveAPI.ObjPBGetObjectAttr(id_objective_object, "id_supertype", id_objective_object2, id_objective_object2.Capacity);

                _pluginLogger.LogInfoDetail("id_supertype={0}", id_objective_object2.ToString());

                var strTempString = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_255));

                ObjectiveAPI.ObjPBGetObjectAttr(id_objective_object, "text_internal_name", strTempString, strTempString.Capacity);

                _pluginLogger.LogInfoDetail("text_internal_name={0}", strTempString.ToString());

                object_type = new ObjectType();
                object_type.ObjectId = object_type_id;
                object_type.InternalName = strTempString.ToString();
                object_type.DisplayName = object_type_name;
                object_type.SuperTypeId = id_objective_object2.ToString();
                return true;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref id_objective_object);
            }
        }

        internal bool GetFieldValidValues(string field_id, out PolicyType validation_type, out string[] valid_values)
        {
            int id_schema_field = 0;

            validation_type = PolicyType.PolicyType_ListClosed;
            valid_values = null;

            try
            {
                // The validation policy is read through the second client, so that session must be
                // open first.
                _cppClient.EnsureConnected();

                id_schema_field = ObjectiveAPI.ObjPBGetObjectHdl(field_id);

                if (id_schema_field > 0)
                {
                    // Get the unique identifier of the schema field as well as the validation policy now.
                    var strTempString = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_32));
                    ObjectiveAPI.ObjPBGetObjectAttr(id_schema_field, "id_validation", strTempString, strTempString.Capacity);
                    var temp_validation_id = strTempString.ToString();

                    string error_msg;
                    var ret = _cppClient.GetValidationPolicy(temp_validation_id, out validation_type, out valid_values, out error_msg);
                    if (ret)
                        return true;

                    error_msg = "Unable to get field valid values. Error = " + error_msg;
                    _pluginLogger.LogWarnSevere(error_msg);
                    _pluginLogger.LogUserErrorMessage(error_msg);
                    return false;
                }

                _pluginLogger.LogErrorSevere("Error getting field handle");
                return false;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref id_schema_field);
            }
        }

        /// <summary>
        /// file_name must have no extension; the server adds one from the stored file. Success
        /// means the downloaded file exists on disk, not only that the API call returned.
        /// </summary>
        internal bool GetDocumentFile(string document_id, string target_directory, string file_name, out string out_file_path)
        {
            // e.g. document_id = 'aA3190434' <-- means 3,190,434 and (padded) 'A' indicates document type (A=Document).
            //      file_name = 'test' NO File extension!

            int iDocHdl = 0;
            var ret = false;
            out_file_path = "";

            try
            {
                // Ids without the document prefix are rejected before any server call.
                if (ObjectiveConstants.StartsWithDocumentIdPrefix(document_id))
                {
                    // Validate. Get the handle first!
                    iDocHdl = ObjectiveAPI.ObjPBGetObjectHdl(document_id);

                    // a non-zero handle is valid
                    if (iDocHdl != 0)
                    {
                        // Get the current version attribute of the document.
                        var strTempString = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_255));
                        ObjectiveAPI.ObjPBGetObjectAttr(iDocHdl, "id_version_current", strTempString, strTempString.Capacity);
                        var strCurrentVersion = strTempString.ToString();

                        // When we are saving a file using the interops, we have to specify where on the disk we will save our file.
                        var strSaveFileAs = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_255));
                        var iTempLength = 0;

                        // Get the file from objective, passing the document id, the current version of the file, the temp path on which
                        // to download the file, the name of the new file, and a buffer for
                        // the filename (with file extention) that was returned by objective.
                        ObjectiveAPI.ObjPBGetDocumentFile(document_id, strCurrentVersion, target_directory, file_name, strSaveFileAs, out iTempLength);

                        // Get the name of the file back.
                        out_file_path = strSaveFileAs.ToString();

                        // Make sure the file actually got saved
                        ret = File.Exists(out_file_path);
                    }
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Get Document File: The ID specified is not a document ID");
                    ret = false;
                }
                return ret;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iDocHdl);
            }
        }

        internal string GetDocumentVersionNumber(string document_id)
        {
            // Throws when the handle cannot be obtained. It sits outside the try block because
            // there is nothing to free yet.
            int hObjHdl = ObjectiveAPI.ObjPBGetObjectHdl(document_id);

            if (hObjHdl == 0)
            {
                throw new Exception("Get current version no for document " + document_id + " failed: "
                    + ObjectiveHelper.GetApiErrorMessage());
            }

            try
            {
                _pluginLogger.LogInfoDetail("Getting document attribute 'id_version_current'");
                // Get the currnet version no. attribute of the document.
                var strTempString = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_255));
                ObjectiveAPI.ObjPBGetObjectAttr(hObjHdl, "id_version_current", strTempString, strTempString.Capacity);
                return strTempString.ToString();
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref hObjHdl);
            }
        }

        /// <summary>
        /// object_file_type is filled, in lower case, only for ids that look like documents. For
        /// everything else it stays empty.
        /// </summary>
        internal bool GetObjectInfo(string object_id, out string object_name, out string object_file_type)
        {
            var ret = false;
            int hObjHdl = 0;

            object_name = "";
            object_file_type = "";

            // Get object name and type
            try
            {
                hObjHdl = ObjectiveAPI.ObjPBGetObjectHdl(object_id);

                // Get result
                if (hObjHdl != 0)
                {
                    var strTempString = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_255));
                    ObjectiveAPI.ObjPBGetObjectAttr(hObjHdl, "name", strTempString, strTempString.Capacity);
                    object_name = strTempString.ToString();

                    if (HasDocumentIdPrefix(object_id))
                    {
                        strTempString = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_255));
                        ObjectiveAPI.ObjPBGetObjectAttr(hObjHdl, "type_file_vers_curr", strTempString, strTempString.Capacity);
                        object_file_type = strTempString.ToString().ToLower();
                    }
                    else
                        object_file_type = "";

                    ret = true;
                }
                else
                {
                    _pluginLogger.LogWarnNormal("Get object info failed.");
                    ret = false;
                }
                return ret;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref hObjHdl);
            }
        }

        /// <summary>
        /// Get child count of a given objective folder.
        /// </summary>
        /// <param name="folder_id"></param>
        /// <returns></returns>
        internal int GetFolderChildCount(string folder_id)
        {
            int iReturn = 0;
            int id_object = 0;
            string res;

            try
            {
                id_object = ObjectiveAPI.ObjPBGetObjectHdl(folder_id);

                if (id_object != 0)
                {
                    // Get the child count attribute of the folder.
                    var strTempString = new StringBuilder(new string('\0', ObjectiveConstants.Attr_Text_Size_32));
                    ObjectiveAPI.ObjPBGetObjectAttr(id_object, "num_child_count", strTempString, strTempString.Capacity);

                    // the count is returned as a string, so only parse it when something came back
                    if (!string.IsNullOrWhiteSpace(strTempString.ToString()))
                    {
                        iReturn = int.Parse(strTempString.ToString());
                    }
                }
                else
                {
                    res = ObjectiveHelper.GetApiErrorMessage();
                    _pluginLogger.LogWarnNormal("Unable to retrieve Object Name: {0}", res);
                }

                return iReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return -1;
            }
            finally
            {
                // set free obj
                ObjectiveHelper.FreeObjectHandle(ref id_object);
            }
        }

        internal bool GetGroupContents(string parent_group_id, out string[] child_names, out string[] child_ids)
        {
            StringBuilder strReturnObjects;
            int iRet;
            int iMaxResults;
            int iReturnCount = 0;
            int iChildHdl = 0;
            int i;
            StringBuilder strTempBuilder;
            bool blnReturn = false;

            child_names = null;
            child_ids = null;

            try
            {
                strReturnObjects = new StringBuilder(new string('\0', 25000));

                // Search for all children in the containing folder - 25,000 max
                iMaxResults = 25000;
                iRet = ObjectiveAPI.ObjPBGetObjectChildren(parent_group_id, iMaxResults, strReturnObjects, strReturnObjects.Capacity , ref iReturnCount);
        
                // Check search operation was a success
                if (iRet == ObjectiveErrors.SUCCESS)
                {
                    // Search returned results
                    if (iReturnCount > 0)
                    {
                        // Convert strReturnObjects to array
                        var ids = strReturnObjects.ToString().Split(new char[]{','});
                        child_ids = new string[iReturnCount];
                        child_names = new string[iReturnCount];

                        // Build ID array to return containing id of child objects returned from search in step above
                        for (i = 0; i < iReturnCount; i++)
                        {
                            child_ids[i] = ids[i];

                            // Get the name from the ID so we can save it for further processing by the scripts
                            iChildHdl = ObjectiveAPI.ObjPBGetObjectHdl(child_ids[i]);

                            strTempBuilder = new StringBuilder(new string('\0', 255));
                            ObjectiveAPI.ObjPBGetObjectAttr(iChildHdl, "name", strTempBuilder, strTempBuilder.Capacity);

                            child_names[i] = strTempBuilder.ToString();

                            // The handle is freed once per child. The finally block covers a
                            // handle still held when an exception hits.
                            if (iChildHdl != 0)
                            {
                                ObjectiveHelper.FreeObjectHandle(ref iChildHdl);
                            }
                        }
                    }
                    else
                    {
                        // No results found
                        _pluginLogger.LogInfoNormal("Search for Group {0} returned no results", parent_group_id);
                    }

                    blnReturn = true;
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Get Group Contents: {0}", ObjectiveHelper.GetApiErrorMessage());
                }
                return blnReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref iChildHdl);
            }
        }

        internal bool GetAutoStartWorkflows(string object_type_id, out string[] workflow_names, out string[] workflow_ids)
        {
            StringBuilder strReturnObjects;
            bool blnReturn = false;

            workflow_names = null;
            workflow_ids = null;

            try
            {
                strReturnObjects = new StringBuilder(new string('\0', 25000));

                int ret = ObjectiveAPI.ObjPBGetAutostartWorkflowsForObjectType(object_type_id, strReturnObjects, strReturnObjects.Capacity);

                // Check search operation was a success
                if (ret == ObjectiveErrors.SUCCESS)
                {
                    // An empty result still gives a one-element array containing an empty id.
                    workflow_ids = strReturnObjects.ToString().Split(new char[] {','});
                    workflow_names = new string[workflow_ids.Length];
                    for (int i = 0; i < workflow_ids.Length; i++)
                    {
                        workflow_names[i] = GetObjectNameUsingID(workflow_ids[i]);
                    }
                    blnReturn = true;
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Get Auto Start Workflows: {0}", ObjectiveHelper.GetApiErrorMessage());
                }

                return blnReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        internal bool GetKeywordLibraries(ref KeywordLibrary keyword_library)
        {
            int iSearchHdl = 0;
            int iResultCount = 0;
            int iObjectHdl = 0;
            int iRet;
            StringBuilder temp_string;
            bool blnResult = false;
            try
            {
                _pluginLogger.LogInfoNormal("Initialising new objective keyword results cache");
                // A library passed in is added to, not replaced. The root id and name are only set
                // when a new one is created here.
                if (keyword_library == null)
                {
                    keyword_library = new KeywordLibrary(_pluginLogger);
                    keyword_library.Id = "dkw10";
                    keyword_library.Name = "Keyword Libraries";
                }

                // Build query to search for keyword libraries with an an ID beginning with "dkwl"
                var strInput = string.Format("\"object id\" begins \"{0}\"", "dkwl");
                // type name is 'Keyword Library'
                var strType = GetObjectNameUsingID("dotdA82");

                _pluginLogger.LogInfoNormal("GetKeywordLibraries Type={0}, Search={1}", strType, strInput);
                iRet = ObjectiveAPI.ObjPBSearchObject2(strType, strInput, 25000, ref iSearchHdl, ref iResultCount);

                // Check Search result
                if (iRet == ObjectiveErrors.SUCCESS)
                {
                    if (iResultCount > 0)
                    {

                        ObjectiveKeyword keyword;
                        var entity = new List<ObjectiveKeyword>();
                        for (var i = 1; i <= iResultCount; i++)
                        {
                            // Process the file and get its attributes
                            iRet = ObjectiveAPI.ObjPBGetSearchResult(iSearchHdl, i, ref iObjectHdl);

                            if (iRet == ObjectiveErrors.SUCCESS)
                            {
                                // Get the objects ID
                                temp_string = new StringBuilder(new string('\0', 32));
                                iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "id_object", temp_string, temp_string.Capacity);
                                var strID = temp_string.ToString();

                                // Get the objects Name
                                temp_string = new StringBuilder(new string('\0', 255));
                                iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "name", temp_string, temp_string.Capacity);
                                var strName = temp_string.ToString();

                                // Append the result to our library list
                                keyword = new ObjectiveKeyword();
                                keyword.ID = strID;
                                keyword.Name = strName;
                                // Library entries carry "n" in place of a related-keyword list.
                                keyword.ChildKeywordIDs = "n"; //text_related_keywords
                                entity.Add(keyword);

                                // Add keywords to the cache
                                keyword_library.AddKeyword(strID, strName, "");
                            }
                        }

                        _pluginLogger.LogInfoNormal("Building {0} keyword libraries.", keyword_library.Items.Count);
                        // Sort and save results.
                        keyword_library.BuildKeywordLibrary(entity);
                        _pluginLogger.LogInfoNormal("Completed {0} keyword libraries.", keyword_library.Items.Count);
                        blnResult = true;
                    }
                    else
                    {
                        _pluginLogger.LogInfoNormal("Search for Objective keyword libraries returned no results");
                        blnResult = false;
                    }
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Search for Objective keyword libraries failed with error code {0}", iRet);
                    blnResult = false;
                }

                return blnResult;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeSearchResults(ref iSearchHdl);
            }
        }

        /// <summary>
        /// Results are cached for one library id at a time. The cache is rebuilt when refresh_cache
        /// is set or a different library is asked for. The object returned is the cached instance
        /// itself, so callers share it.
        /// </summary>
        internal bool GetKeywordsLibraryContents(string keyword_library_id, bool refresh_cache, ref KeywordLibrary keyword_library_results)
        {
            int iSearchHdl = 0;
            int iResultCount = 0;
            int iRet;
            int iObjectHdl = 0;
            StringBuilder temp_string;

            string strKeywordID = "";

            bool blnResult = false;


            try
            {
                // Initialise keyword library return buffer
                keyword_library_results = new KeywordLibrary(_pluginLogger);

                if (refresh_cache)
                {
                    _pluginLogger.LogInfoNormal("Refreshing Objective Keyword Cache");
                    // Clearing the cache here forces the search below, even when the same library
                    // is requested.
                    _lastObjectiveKeywordResults = null;
                }

                if (_lastObjectiveKeywordResults != null && _lastObjectiveKeywordResults.Id != keyword_library_id)
                {
                    _pluginLogger.LogInfoNormal("Clearing last keyword results cache due to change in Keyword Library ID");
                    _lastObjectiveKeywordResults = null;
                }

                if (_lastObjectiveKeywordResults == null)
                {
                    _pluginLogger.LogInfoNormal("Initialising new objective keyword results cache");

                    // Get the keyword library information based on the keyword library id.
                    var libraryName = GetObjectNameUsingID(keyword_library_id);
                    _lastObjectiveKeywordResults = new KeywordLibrary(_pluginLogger);
                    _lastObjectiveKeywordResults.Id = keyword_library_id;
                    _lastObjectiveKeywordResults.Name = libraryName;

                    // Build query to search for keywords with an an ID beginning with "k"

                    var strInput = string.Format("\"object id\" begins \"{0}\"", "k");

                    // type name is 'Keyword'
                    var strType = GetObjectNameUsingID("dotdA63");

                    _pluginLogger.LogInfoNormal("GetKeywordsLibraryContents Type={0}, Search={1}", strType, strInput);
                    // The search returns every keyword on the server. Membership in the requested
                    // library is filtered afterwards, one result at a time.
                    iRet = ObjectiveAPI.ObjPBSearchObject2(strType, strInput, 25000, ref iSearchHdl, ref iResultCount);

                    // Check Search result
                    if (iRet == ObjectiveErrors.SUCCESS)
                    {
                        _pluginLogger.LogInfoNormal("Success. Results Count = {0}", iResultCount);

                        if (iResultCount > 0)
                        {
                            // Loop through search results
                            ObjectiveKeyword keyword;
                            var kl = new List<ObjectiveKeyword>();
                            for (var i = 1; i <= iResultCount; i++)
                            {
                                _pluginLogger.LogInfoNormal("Fetching Keyword {0}", i);
                                // Process the file and get its attributes
                                iRet = ObjectiveAPI.ObjPBGetSearchResult(iSearchHdl, i, ref iObjectHdl);

                                // Valid search result
                                if (iRet == ObjectiveErrors.SUCCESS)
                                {
                                    _pluginLogger.LogInfoNormal("Keyword Library Search returned Success");

                                    // Get the objects ID
                                    temp_string = new StringBuilder(new string('\0', 32));
                                    iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "id_object", temp_string, temp_string.Capacity);
                                    strKeywordID = temp_string.ToString();
                                    
                                    _pluginLogger.LogInfoNormal("Child Keyword ID: {0}, Prefix to match: {1}", strKeywordID, "k");

                                    // required cause of code that uses `GetObjectNameUsingID` this wil return invalid objects as well!!! 
                                    if (strKeywordID.StartsWith("k"))
                                    {
                                        // Get the objects keyword library id - this is not empty for keyword objects
                                        temp_string = new StringBuilder(new string('\0', 32));
                                        iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "id_keyword_library", temp_string, temp_string.Capacity);
                                        var strKeywordLibID = temp_string.ToString();

                                        // The library id must match exactly, so keywords from
                                        // other libraries are left out.
                                        if (strKeywordLibID == keyword_library_id)
                                        {
                                            // Get the objects Name
                                            temp_string = new StringBuilder(new string('\0', 255));
                                            iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "name", temp_string, temp_string.Capacity);
                                            var strKeywordName = temp_string.ToString();

                                            // Get the keywords child keywords
                                            temp_string = new StringBuilder(new string('\0', 255));
                                            iRet = ObjectiveAPI.ObjPBGetObjectAttr(iObjectHdl, "text_related_keywords", temp_string, temp_string.Capacity);
                                            var strSubKeywords = temp_string.ToString();

                                            // Append the result to our results list
                                            keyword = new ObjectiveKeyword();
                                            keyword.ID = strKeywordID;
                                            keyword.Name = strKeywordName;
                                            keyword.ChildKeywordIDs = strSubKeywords;
                                            kl.Add(keyword);
                                            _pluginLogger.LogInfoNormal("Added Keyword {0}: {1}", strKeywordID, strKeywordName);
                                            _pluginLogger.LogInfoNormal("Related Keywords: {0}", strSubKeywords);
                                        }
                                    }
                                }
                            }

                            _pluginLogger.LogInfoNormal("Building Keyword Library");
                            // Sort and save results
                            _lastObjectiveKeywordResults.BuildKeywordLibrary(kl);
                            blnResult = true;
                        }
                        else
                        {
                            _pluginLogger.LogInfoNormal("Search for Objective keywords returned no results");
                            blnResult = false;
                        }
                    }
                    else
                    {
                        _pluginLogger.LogErrorSevere("Error in Get Keywords Library Contents: Search for Objective keywords failed with error code {0}", iRet);
                        blnResult = false;
                    }
                }
                else
                {
                    // Already loaded these keywords
                    _pluginLogger.LogInfoNormal("Using existing Objective Keywords cache.");
                    blnResult = true;
                }

                if (blnResult == true)
                {
                    // Assign last results.
                    keyword_library_results = _lastObjectiveKeywordResults;
                }
                else
                {
                    // On failure the caller gets null, not the empty library created at the start.
                    keyword_library_results = null;
                }

                return blnResult;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
            finally
            {
                ObjectiveHelper.FreeSearchResults(ref iSearchHdl);
            }
        }

        /// <summary>
        /// Verifies keyword ids exists on the objecive of current selection.
        /// </summary>
        /// <param name="keyword_id_path">A full incremental path supplied as id/id/id/id.</param>
        /// <param name="invalid_keyword_id"></param>
        /// <returns></returns>
        internal bool KeywordIdExists(string keyword_id_path, ref string invalid_keyword_id)
        {
            bool bReturn = true;

            String[] ids = keyword_id_path.NonNull().Split('/');

            int i = 0;
            try
            {
                for (i = 0; bReturn && i < ids.Length; i++)
                {
                    if (!ObjectiveHelper.ObjectIsValid(ids[i]))
                    {
                        invalid_keyword_id = ids[i];
                        bReturn = false;
                    }
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Every id is validated before any change is made. Only ids not already on the object are
        /// sent, so existing keywords are kept.
        /// </summary>
        internal bool SetObjectKeywords(string object_id, string[] keyword_ids)
        {
            string[] currentKeywordIds= new string[0];
            string[] keywordIdsToAdd = new string[0];
            string invalidKeywordId = "";

            try
            {
                // Keyword reads and writes go through the second client, so its session is opened
                // first.
                _cppClient.EnsureConnected();
                for (int i = 0; i < keyword_ids.Length; i++)
                {
                    _pluginLogger.LogInfoDetail("Verifying Keyword Ids '{0}' exist in Objective", keyword_ids[i]);
                    if (!KeywordIdExists(keyword_ids[i], ref invalidKeywordId))
                    {
                        //there was one or more invalid keyword ids
                        _pluginLogger.LogUserErrorMessage("Unable to validate Keyword ID: {0}", invalidKeywordId);
                        return false;
                    }
                }
                _pluginLogger.LogInfoNormal("Attempting to update keywords on object '{0}'", object_id);

                // Get the list of current keywords on the object
                GetObjectKeywords(object_id, out currentKeywordIds);

                // Build a list of the names of keywords to be added
                for (int i = 0; i < keyword_ids.Length; i++)
                {
                    if (!ArrayUtil.Contains(currentKeywordIds, keyword_ids[i]))
                    {
                        ArrayUtil.Append(ref keywordIdsToAdd, keyword_ids[i]);
                    }
                }

                //Set the keyword names
                string error_msg;
                if (_cppClient.SetObjectKeywords(object_id, keywordIdsToAdd, out error_msg))
                {
                    _pluginLogger.LogInfoNormal("Successfully applied keywords");
                    return true;
                }
                else
                {
                    _pluginLogger.LogErrorSevere("Error in Set Object Keyword: {0}", error_msg);
                    _pluginLogger.LogUserErrorMessage("Set object keywords failed: {0}", error_msg);
                    return false;
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                _pluginLogger.LogUserErrorMessage(ex.Message);
                return false;
            }
        }

        internal bool GetObjectKeywords(string object_id, out string[] keyword_ids)
        {
            try
            {
                _cppClient.EnsureConnected();
                return _cppClient.GetObjectKeywords(object_id, out keyword_ids);
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                keyword_ids = null;
                return false;
            }
        }

        /// <summary>
        /// Get Objective API DLL version from file properties
        /// </summary>
        private void GetObjectiveApiFileVersion()
        {
            try
            {
                var objectiveDll = GetObjectiveDllLocation();
                if (objectiveDll != "")
                {
                    _pluginLogger.LogInfoNormal("Getting API version info from Objective DLL '" + objectiveDll + "'");
                    var info = FileVersionInfo.GetVersionInfo(objectiveDll);
                    var file_version = new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart);
                    var product_version = new Version(info.ProductMajorPart, info.ProductMinorPart, info.ProductBuildPart);
                    _apiVersion = (file_version > product_version) ? file_version : product_version;
                    _pluginLogger.LogInfoNormal(string.Format("Using Objective API version {0} (FileVersion='{1}', ProductVersion='{2}')", 
                        _apiVersion, file_version, product_version));
                }
                else
                {
                    _pluginLogger.LogWarnNormal("Unable to determine Objective API version");
                    _apiVersion = new Version(DEFAULT_OBJECTIVE_VERSION);
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                _pluginLogger.LogWarnNormal("Unable to determine Objective API version");
                _apiVersion = new Version(DEFAULT_OBJECTIVE_VERSION);
            }
        }

        /// <summary>
        /// Looks for the DLL in this assembly's folder first, then in that folder with the
        /// Objective subfolder segment removed, then in each PATH entry in order. The first hit
        /// wins. Returns "" when it is not found.
        /// </summary>
        private string GetObjectiveDllLocation()
        {
            // Primary Objective API DLL: objpb.dll
            try
            {
                var assemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var paths = new[] { assemblyDir, 
                                    assemblyDir.Replace(@"\Core\Objective 7.X", "") };
                // Get current PATH locations
                var The_PATH = Environment.GetEnvironmentVariable("PATH").Split(';');
                paths = ArrayUtil.Combine(paths, The_PATH);

                var dllPath = paths.FirstOrDefault(path => File.Exists(Path.Combine(path, OBJECTIVE_DLL_NAME)));
                if (!string.IsNullOrEmpty(dllPath))
                {
                    // build full path to the DLL
                    dllPath = Path.Combine(dllPath, OBJECTIVE_DLL_NAME);
                }
                else
                {
                    dllPath = "";
                }

                return dllPath;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return "";
            }
        }

        private bool HasDocumentIdPrefix(string document_id)
        {
            // Matches an upper-case letter followed by at least one digit at the start of the id.
            // The match is case-sensitive.
            return (Regex.IsMatch(document_id, "^[A-Z]\\d+"));
        }

        /// <summary>
        /// Maps a state to the API's one-letter code. Current keeps the document's present state:
        /// it returns "P" only when the current version is also the last published one. Without an
        /// id, Current falls back to Draft.
        /// </summary>
        private string DocumentStateToCode(DocumentStates document_state, string document_id)
        {
            switch (document_state)
            {
                case DocumentStates.Publish:
                    return "P";
                case DocumentStates.Draft:
                    return "D";
                case DocumentStates.Current:
                    if (string.IsNullOrEmpty(document_id))
                    {
                        _pluginLogger.LogWarnNormal("Document state 'Current' is not available in this context, using Draft");
                        return "D";
                    }
                    else
                    {
                        string current_ver_id = ObjectiveHelper.GetObjectAttributeValue(document_id, "id_version_current", 255);
                        string last_published_ver_id = ObjectiveHelper.GetObjectAttributeValue(document_id, "id_last_published_version", 255);
                        _pluginLogger.LogInfoNormal("Checking if current version is published: CurrentVersionId=" + current_ver_id + ", LastPublishedVersionId=" + last_published_ver_id);
                        if (current_ver_id != last_published_ver_id)
                        {
                            return "D";
                        }
                        else
                        {
                            return "P";
                        }
                    }
                default:
                    // Any state not handled above throws instead of sending an unknown code.
                    throw new Exception(string.Format("Unknown document state - {0}", document_state));
            }
        }

        /// <summary>
        /// Deletes an object, provided the current user has permission to delete it.
        /// </summary>
        /// <param name="object_id">The identifier of the object to delete.</param>
        /// <returns>Returns true if the object was deleted.</returns>
        public bool DeleteObject(string object_id)
        {
            try
            {
                // The permission check runs first, so a missing delete right returns false without
                // asking the server to delete.
                if (!ObjectiveHelper.UserHasPermission(object_id, CurrentUserID, PermissionTypes.CanDelete))
                {
                    _pluginLogger.LogWarnNormal("Current user does not have permission to delete object " + object_id);
                    return false;
                }

                _pluginLogger.LogInfoNormal("Deleting object " + object_id);
                if (ObjectiveAPI.ObjPBDeleteObject(object_id) == ObjectiveErrors.SUCCESS)
                {
                    _pluginLogger.LogInfoNormal("Delete object successful");
                    return true;
                }

                _pluginLogger.LogWarnNormal("Delete object failed - " + ObjectiveHelper.GetApiErrorMessage());
                return false;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
                return false;
            }
        }
    }
}
