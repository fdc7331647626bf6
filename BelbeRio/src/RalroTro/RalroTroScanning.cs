using PriraTor.PluginUtils.Common;
using BelbeRio.RalroTro.Exceptions;
using BelbeRio.Objective;
using BelbeRio.Plugin;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BelbeRio.RalroTro
{
    /// <summary>
    /// Class handles all RALROTRO Level 3 related scanning operations
    /// both Electronic File and Workgroup fields
    /// </summary>
    class RalroTroScanning
    {
        //other variables
        private PluginConnection _connection;

        //list of doc types with IDs and names
        private List<DocumentType> _documentTypes;

        //batch name of last batch used for the document type search
        private string _lastDocumentTypeBatchName;

        //list of workgroups with IDs and names
        private List<Workgroup> _workgroups;

        //batch name of last batch used for the workgroup search
        private string _lastWorkgroupBatchName;

        //list of scanner batches with IDs and names
        private List<ScannerBatch> _scannerBatches;

        //object type names
        private const string AGENCY_TYPE_NAME = "Agency";
        /// <summary>
        /// Object type names passed to ObjPBSearchObject and ObjPBGetObjTypeIdByName; they must
        /// match the type names configured on the server exactly.
        /// </summary>
        private const string DOCUMENT_TYPE_TYPE_NAME = "Document Type";
        private const string SCANNER_BATCH_TYPE_NAME = "Scanner Batch";
        private const string WORKGROUP_TYPE_NAME = "Workgroup";

        //catalogue names
        private const string DOCUMENT_TYPE_CATALOGUE_NAME = "Document Type Type Catalogue";
        /// <summary>
        /// Catalogue names are resolved to IDs by an exact name search in GetCatalogueId, so a
        /// renamed catalogue makes every field lookup on it throw CatalogueNotFound.
        /// </summary>
        private const string SCANNER_BATCH_CATALOGUE_NAME = "Scanner Batch Type Catalogue";
        private const string WORKGROUP_CATALOGUE_NAME = "Workgroup Type Catalogue";

        //field names
        private const string IS_DISABLED_FIELD_NAME = "Is Disabled";
        /// <summary>
        /// Field names read through GetCatalogueFieldValue; a wrong name surfaces as
        /// GetCatalogueFieldValueError rather than an empty value.
        /// </summary>
        private const string MANAGED_BY_FIELD_NAME = "Managed By";
        private const string DOCUMENT_TYPES_FIELD_NAME = "Document Types";
        private const string ADDITIONAL_DOC_TYPES_FIELD_NAME = "Additional Document Types";
        private const string DEFAULT_FILE_TYPE_FIELD_NAME = "Default File Type";
        private const string DEFAULT_FILE_SUBFOLDER_FIELD_NAME = "Default File Sub-Folder";
        private const string NAMING_FORMAT_FIELD_NAME = "Naming Format";
        private const string WORK_TO_BE_ALLOCATED_FIELD_NAME = "Work to be Allocated";

        //folder ID
        private const string TOP_LEVEL_FOLDER_ID = "fA00";

        //char buffer sizes
        private const int NAME_BUFFER_10000 = 10000;
        /// <summary>
        /// Buffer sizes are in characters, and each StringBuilder is pre-filled with that many NUL
        /// characters so its Capacity is at least the size passed to the API.
        /// </summary>
        private const int NAME_BUFFER_1000 = 1000;
        private const int FIELD_BUFFER_2000 = 2000;
        private const int FIELD_BUFFER_255 = 255;
        private const int ID_BUFFER_7 = 7;
        private const int ERROR_BUFFER_255 = 255;
        private const int LIST_BUFFER_25000 = 25000;

        //provides access to the internal list of doc types - restricted to be read only
        public IReadOnlyList<DocumentType> DocumentTypes => _documentTypes;

        //provides access to the last batch used for the document type search - restricted to be read only
        public string LastDocumentTypeBatchName => _lastDocumentTypeBatchName;

        //provides access to the internal list of workgroups - restricted to be read only
        public IReadOnlyList<Workgroup> Workgroups => _workgroups;

        //provides access to the last batch used for the workgroup search - restricted to be read only
        public string LastWorkgroupBatchName => _lastWorkgroupBatchName;

        //provides access to the internal list of scanner batches - restricted to be read only
        public IReadOnlyList<ScannerBatch> ScannerBatches => _scannerBatches;

        /// <summary>
        /// Default class constructor
        /// </summary>
        internal RalroTroScanning()
        {
        }

        /// <summary>
        /// Custom class constructor
        /// </summary>
        /// <param name="plugin_connection">object for handling Plugin connection details</param>
        internal RalroTroScanning(PluginConnection plugin_connection)
        {
            // The parameterless constructor leaves every field null; only this constructor sets up
            // the lists and the empty batch names that GetDocumentTypeIDFromDocumentTypeName and
            // GetWorkgroupFolderId compare against.
            _connection = plugin_connection;

            _documentTypes = new List<DocumentType>();
            // Starts empty so the first lookup for any non-empty batch name counts as a batch
            // change and loads the cache.
            _lastDocumentTypeBatchName = "";

            _workgroups = new List<Workgroup>();
            _lastWorkgroupBatchName = "";

            _scannerBatches = new List<ScannerBatch>();
        }

        /// <summary>
        /// Obtains document type names which are valid for the provided scanner batch. Document Types can be retrieved from cache
        /// </summary>
        /// <param name="batch_name">document type scanner batch to search on (stored in string format)</param>
        /// <param name="refresh_cache">flag indicating whether cache should be refreshed</param>
        /// <returns>true -> successful, false -> failure</returns>
        internal bool GetCachedDocumentTypes(string batch_name, bool refresh_cache)
        {
            // One cache file per batch name, so each batch keeps its own document type list. The
            // batch name goes into the file name unchanged, so characters that are invalid in
            // paths make Path.Combine or File.Exists fail.
            string cache_path = Path.Combine(GetCacheDirectory(), String.Format("PriraTor_QUANODEX_Cache_DT_{0}.TMP", batch_name));

            // A missing cache file is treated like an explicit refresh: the list is fetched from
            // the server and written out.
            if (refresh_cache || !File.Exists(cache_path))
            {
                _connection.Logger.LogInfoNormal("Refreshing RALROTRO Cache");
                // GetDocTypeNames can throw ScannerBatchNotFound or CatalogueNotFound; nothing
                // here catches them, so they reach the caller.
                GetDocTypeNames(batch_name);
                // The result reflects only whether the file was written; an empty list is saved as
                // an empty file, which is then refetched on the next load.
                return SaveCacheFile(_documentTypes, cache_path);
            }
            else
            {
                _connection.Logger.LogInfoNormal("Using RALROTRO Cache");
                // If the load fails, _documentTypes is left as the empty list from LoadCacheFile
                // and _lastDocumentTypeBatchName keeps its old value, so the next lookup for this
                // batch tries again.
                if (!LoadCacheFile(cache_path, out _documentTypes))
                {
                    return false;
                }

                // Set before the empty check so that a refetch does not depend on GetDocTypeNames,
                // which also sets it.
                _lastDocumentTypeBatchName = batch_name;

                // LoadCacheFile always returns a non-null list, so this is true exactly when the
                // file held no valid "id;name" lines.
                if (_documentTypes?.Any() == false)
                {
                    _connection.Logger.LogWarnNormal("ELRILIO Cache file is empty");
                    GetDocTypeNames(batch_name);
                    return SaveCacheFile(_documentTypes, cache_path);
                }

                return true;
            }
        }

        #region Cache functions

        /// <summary>
        /// Retrieves the cached file directory for all PriraTor profiles under the "ELRILIO" plugin type. 
        /// </summary>
        /// <returns>path to cached file directory</returns>
        private string GetCacheDirectory()
        {
            // GetFolderPath is the only call that can throw here. On failure the empty string
            // makes cache paths relative to the current working directory.
            try
            {
                // Shared across all Windows users on the machine, e.g.
                // C:\ProgramData\FenbeVo\PriraTor\Cache\RALROTRO on a default install.
                return Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "FenbeVo", "PriraTor", "Cache", "RALROTRO");
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Obtains workgroup names which are valid for the provided scanner batch. Workgroups can be retrieved from cache
        /// </summary>
        /// <param name="batch_name">doc type scanner batch to search on (stored in string format)</param>
        /// <param name="refresh_cache">flag indicating whether cache should be refreshed</param>
        /// <returns>true -> successful, false -> failure</returns>
        internal bool GetCachedWorkgroups(string batch_name, bool refresh_cache)
        {
            try
            {
                bool ret = true;
                string cache_file_name = Path.Combine(GetCacheDirectory(), String.Format("PriraTor_RALROTRO_Cache_WG_{0}.TMP", batch_name));

                // As with document types, a missing file forces a server fetch.
                refresh_cache = refresh_cache || !File.Exists(cache_file_name);

                if (!refresh_cache)
                {
                    _connection.Logger.LogInfoNormal("Using RALROTRO Workgroup Cache");

                    // A failed load leaves _lastWorkgroupBatchName unchanged, so the next lookup
                    // reloads.
                    ret = LoadCacheFile(cache_file_name, out _workgroups);

                    if (ret)
                    {
                        _lastWorkgroupBatchName = batch_name;
                        // An empty cache file counts as stale: it is refetched and saved only if
                        // the fetch succeeded.
                        if (_workgroups.Count == 0)
                        {
                            ret = GetWorkgroupNames(batch_name);
                            _connection.Logger.LogWarnNormal("ELRILIO Cache file is empty");
                            if (ret)
                            {
                                ret = SaveCacheFile(_workgroups, cache_file_name);
                            }
                        }
                    }
                }
                else
                {
                    _connection.Logger.LogInfoNormal("Refreshing RALROTRO Workgroup Cache");
                    ret = GetWorkgroupNames(batch_name);

                    if (ret)
                    {
                        ret = SaveCacheFile(_workgroups, cache_file_name);
                    }
                }

                return ret;
            }
            catch (ScannerBatchNotFound)
            {
                // A missing scanner batch is a user-facing error, so it is passed on instead of
                // being reduced to false like other failures.
                throw;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Obtains the workgroup names associated with the scanner batch provided and stores them as a list
        /// </summary>
        /// <param name="batch_name">name of the scanner batch to filter on</param>
        /// <returns>true -> successful, false -> failed</returns>
        private bool GetWorkgroupNames(string batch_name)
        {
            bool success = true;
            StringBuilder sb;
            string query_string;
            int count = 0;
            int hdl = 0;

            try
            {
                // Cleared first so a failed fetch never leaves workgroups from an earlier batch in
                // place.
                _workgroups = new List<Workgroup>();
                //get scanner batch ID
                string scanner_batch_id = GetCachedScannerBatchIdByName(batch_name);
                _connection.Logger.LogInfoNormal("Batch ID = {0}", scanner_batch_id);

                //get agency ID
                GetAgencyIdFromScannerBatch(scanner_batch_id);

                //get scanner batch agency
                string managed_by_business_unit = GetManagedByBusinessUnit(scanner_batch_id);

                //build search query
                query_string = @"""ancestor group"" is """ + managed_by_business_unit + @""" and ""Work to be Allocated"" ""is not"" """ + TOP_LEVEL_FOLDER_ID + @""" and ""Is Disabled"" is N";
                // Active workgroups under the managing group whose Work to be Allocated field is
                // set to something other than the top-level folder.
                _connection.Logger.LogInfoDetail("Query string = {0}", query_string);

                //create search buffer
                sb = new StringBuilder(new string('\0', NAME_BUFFER_10000));

                //search for workgroups
                if (ObjectiveAPI.ObjPBSearchObject(WORKGROUP_TYPE_NAME, query_string, NAME_BUFFER_1000, sb, sb.Capacity, ref count) == 0)
                {
                    // A successful search with zero results leaves success true and the list
                    // empty, and the caller then saves an empty cache file.
                    _connection.Logger.LogInfoNormal("Query returned X number of results: {0}", count);
                    if (count > 0)
                    {
                        // IDs come back comma-separated; RemoveEmptyEntries drops the padding and
                        // trailing separators.
                        string[] options = sb.ToString().Split(new [] {","},StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < options.Length; i++)
                        {
                            string workgroupName = GetWorkgroupName(options[i]);
                            // Groups whose name cannot be read are skipped rather than failing the
                            // whole list.
                            if (!string.IsNullOrEmpty(workgroupName))
                            {
                                _workgroups.Add(new Workgroup {Id = options[i], Name = workgroupName });
                            }
                        }

                        //clean-up
                        sb = new StringBuilder(new string('\0', NAME_BUFFER_10000));

                        //get the catalogue type
                        if (ObjectiveAPI.ObjPBGetObjTypeIdByName(WORKGROUP_TYPE_NAME, sb, sb.Capacity) == 0)
                        {
                            // catalogue_type is the Workgroup type id, compared below with the
                            // managing group's type definition.
                            string catalogue_type = sb.ToString();

                            //clean-up
                            hdl = ObjectiveAPI.ObjPBGetObjectHdl(managed_by_business_unit);

                            if (hdl > 0) // Check to see if you can get the handle on the ID
                            {
                                sb = new StringBuilder(new string('\0', NAME_BUFFER_10000));

                                //get the ID of the container's catalogue type
                                if (ObjectiveAPI.ObjPBGetObjectAttr(hdl, "id_type_definition", sb, sb.Capacity) == 0)
                                {
                                    //check if catalogue type matches found document type
                                    if (sb.ToString() == catalogue_type)
                                    {
                                        string workgroupName = GetWorkgroupName(managed_by_business_unit);
                                        if (!string.IsNullOrEmpty(workgroupName))
                                        {
                                            _workgroups.Add(new Workgroup {Id = managed_by_business_unit, Name = workgroupName });
                                        }

                                    }
                                }
                                else
                                {
                                    _connection.Logger.LogUserErrorMessage("Failed to get type definition of {0}", managed_by_business_unit);
                                    success = false;
                                }
                            }
                            else
                            {
                                _connection.Logger.LogUserErrorMessage("Failed to get handle on group: {0}", managed_by_business_unit);
                                success = false;
                            }
                        }
                        else
                        {
                            _connection.Logger.LogUserErrorMessage("Failed to get type definition of Workgroup");
                            success = false;
                        }
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Failed to find workgroups for [{0}]", managed_by_business_unit);
                    success = false;
                }

                return success;
            }
            catch(ScannerBatchNotFound)
            {
                throw;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return false;
            }
            finally
            {
                // Frees the group handle on every path, including when an exception was thrown.
                ObjectiveHelper.FreeObjectHandle(ref hdl);
            }
        }

        /// <summary>
        /// Obtains the document type names associated with the scanner batch provided and stores them as a list
        /// </summary>
        /// <param name="batch_name">name of the scanner batch to filter on</param>
        private void GetDocTypeNames(string batch_name)
        {
            // Rebuilt from scratch each time so that disabled or hidden types from an earlier
            // fetch are dropped.
            _documentTypes = new List<DocumentType>();
            //get scanner batch ID
            string scanner_batch_id = GetCachedScannerBatchIdByName(batch_name);
            _connection.Logger.LogInfoNormal("Batch ID = {0}", scanner_batch_id);

            //get supported scanning batch 
            List<string> document_type_ids = GetScannerBatchDocumentTypeIds(scanner_batch_id);
            _connection.Logger.LogInfoNormal("Document Types = {0}", string.Join(",", document_type_ids));

            //remove batches which user hasn't permission to list
            foreach (string document_type_id in document_type_ids)
            {
                // Only GetDocumentTypeNameError is swallowed, so one disabled or hidden type is
                // skipped. Catalogue or API errors from GetCatalogueFieldValue still abort the
                // whole fetch.
                try
                {
                    string doc_type_name = GetDocTypeNameWithSomeChecking(document_type_id);
                    if (!string.IsNullOrEmpty(doc_type_name))
                    {
                        _documentTypes.Add(new DocumentType {Id = document_type_id, Name = doc_type_name });
                    }
                }
                catch (GetDocumentTypeNameError ex)
                {
                    _connection.Logger.LogWarnNormal(ex.Message);
                }
            }

            // Set only after a full pass, so a fetch that throws leaves the previous batch name in
            // place.
            _lastDocumentTypeBatchName = batch_name;
        }

        /// <summary>
        /// Retrieves the Scanner Batch Id via case insensitive matching with the stored Scanner Batch name.
        /// Cached Scanner Batches are stored in a txt file
        /// </summary>
        /// <param name="batch_name">scanner batch name to search with</param>
        /// <returns>the first matching Scanner Batch Id (case insensitive). If no match is found, an empty string is returned</returns>
        private string GetCachedScannerBatchIdByName(string batch_name)
        {
            // A single file holds every batch name and ID pair, unlike the per-batch document type
            // and workgroup files.
            string cache_path = Path.Combine(GetCacheDirectory(), "PriraTor_RALROTRO_Cache_BA.TMP");
            // Loaded lazily from disk only while the in-memory list is empty, so entries added by
            // other processes after the first load are not seen.
            if (_scannerBatches == null || !_scannerBatches.Any())
            {
                LoadCacheFile<ScannerBatch>(cache_path, out _scannerBatches);
            }

            // Matches the raw batch name, case-insensitive. Brackets are stripped only for the
            // server search, so the cached Name keeps the caller's spelling.
            var scannerBatch = _scannerBatches?.Find(i => string.Equals(i.Name, batch_name, StringComparison.CurrentCultureIgnoreCase));
            if (scannerBatch != null)
            {
                _connection.Logger.LogInfoDetail("Found scanner batch '" + scannerBatch.Name + "' (Id='" + scannerBatch.Id + "') in cache");
                return scannerBatch.Id;
            }
            //not in the cache so get from RALROTRO Prirator
            _connection.Logger.LogInfoNormal("Batch name '{0}' not found in cache", batch_name);
            // Throws ScannerBatchNotFound if the batch does not resolve, before anything is added
            // to the cache.
            string scanner_batch_id = GetScannerBatchIdByName(batch_name, _connection.ObjectiveHandler.CurrentUserID);

            //init array if necessary
            if (_scannerBatches == null)
            {
                _scannerBatches = new List<ScannerBatch>();
            }

            // Added to the cache only after the server lookup succeeds, so failed names are never
            // cached.
            _scannerBatches.Add(new ScannerBatch { Id = scanner_batch_id, Name = batch_name });

            // The save result is ignored; a write failure only means the next process repeats the
            // server lookup.
            SaveCacheFile(_scannerBatches, cache_path);
            
            return scanner_batch_id;
        }

        #endregion Cache functions

        #region Scanner Batch Functions

        /// <summary>
        /// Obtains the scanner batch ID by searching for a scanner batch via field 'name'
        /// </summary>
        /// <param name="batch_name">scanner batch to search on</param>
        /// <param name="current_user_id">the username of the active user</param>
        /// <returns>scanner batch id (stored in string format)</returns>
        private string GetScannerBatchIdByName(string batch_name,string current_user_id)
        {
            // Brackets are removed because the name is embedded in a quoted query string, e.g. "
            // Batch (A) " becomes "Batch A". Embedded quotes are not handled.
            batch_name = batch_name.Trim();
            batch_name = batch_name.Replace("(", "");
            batch_name = batch_name.Replace(")", "");

            _connection.Logger.LogInfoDetail("Batch Name = {0}", batch_name);

            //create search buffer
            StringBuilder sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));

            //build search query
            string query_string = "name \"is exactly\" \"" + batch_name + "\" and \"Is Disabled\" is N";
            int count = 0;

            //search for scanner batch
            _connection.Logger.LogInfoNormal("Scanner batch search query = {0}", query_string);
            // Up to 2 results are requested, only so that a second match can be detected and
            // rejected as ambiguous.
            int ret_val = ObjectiveAPI.ObjPBSearchObject(SCANNER_BATCH_TYPE_NAME, query_string, 2, sb, sb.Capacity, ref count);
            _connection.Logger.LogInfoNormal("Results count = {0}", count);

            if (ret_val != 0)
            {
                throw new ScannerBatchNotFound(batch_name, "search failed. Error=" + ObjectiveHelper.GetApiErrorMessage());
            }

            if (count == 0)
            {
                throw new ScannerBatchNotFound(batch_name, "search returned 0 results");
            }

            if (count > 1)
            {
                throw new ScannerBatchNotFound(batch_name, "search returned ambiguous results");
            }

            string scanner_batch_id = sb.ToString();

            // A batch the user cannot see is reported as not found, so it never enters the cache.
            var user_has_see_permission = ObjectiveHelper.UserHasPermission(scanner_batch_id, current_user_id, PermissionTypes.CanSee);
            if (!user_has_see_permission)
            {
                throw new ScannerBatchNotFound(batch_name, "user has insufficient permissions");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Obtains the document type ids supported by the scanner batch
        /// </summary>
        /// <param name="scanner_batch_id">the scanner batch to search</param>
        private List<string> GetScannerBatchDocumentTypeIds(string scanner_batch_id)
        {
            // A missing or empty field gives an empty string, which splits to [""] and is filtered
            // out below.
            string[] supportedDocTypes = (GetCatalogueFieldValue(SCANNER_BATCH_CATALOGUE_NAME, DOCUMENT_TYPES_FIELD_NAME, scanner_batch_id, true) ?? "").Split(',');
            string[] additionalDocTypes = (GetCatalogueFieldValue(SCANNER_BATCH_CATALOGUE_NAME, ADDITIONAL_DOC_TYPES_FIELD_NAME, scanner_batch_id, false) ?? "").Split(',');

            // Supported types come first, then additional ones. Duplicates are kept, so a type
            // listed in both fields is checked and added twice.
            return supportedDocTypes.Concat(additionalDocTypes).Where(i => !string.IsNullOrEmpty(i)).ToList();
        }

        #endregion Scanner Batch Functions

        #region helper functions

        /// <summary>
        /// Obtains catalogue field value using provided catalogue name, field name and containing object id
        /// </summary>
        /// <param name="catalogue_name">name of the catalogue</param>
        /// <param name="field_name">name of the field within the catalogue</param>
        /// <param name="object_id">the id of the object within the catalogue</param>
        /// <param name="is_multi_value_field">indicates whether the field is a multi-value field</param>
        /// <returns>value of catalogue field</returns>
        private string GetCatalogueFieldValue(string catalogue_name, string field_name, string object_id, bool is_multi_value_field = false)
        {
            // The catalogue ID is searched for on every call; nothing caches it.
            string catalogue_id = GetCatalogueId(catalogue_name);

            //get handle to the catalogue and set the field value
            int cat_hdl = ObjectiveAPI.ObjPBGetCatHandle(object_id, catalogue_id);

            // A non-positive handle means no catalogue data for this object; it throws rather than
            // returning an empty value.
            if (cat_hdl <= 0)
            {
                throw new GetCatalogueFieldValueError(field_name, "get catalogue handle failed. Error=" + ObjectiveHelper.GetApiErrorMessage());
            }

            try
            {
                int field_capacity = FIELD_BUFFER_2000;
                StringBuilder sb = new StringBuilder(new string('\0', field_capacity));
                
                int ret_val = 0;
                
                // The buffer grows by 2000 characters per attempt (2000, 4000, 6000, …) until the
                // API stops reporting NeedsMoreBuffer; there is no upper limit.
                do
                {
                    if (is_multi_value_field)
                    {
                        ret_val = ObjectiveAPI.ObjPBGetCatFieldValueMV(cat_hdl, field_name, sb, sb.Capacity);
                    }
                    else
                    {
                        ret_val = ObjectiveAPI.ObjPBGetCatFieldValue(cat_hdl, field_name, sb, sb.Capacity);
                    }

                    // The buffer is reallocated because the API fills a fixed-capacity buffer and
                    // does not say how much it needs.
                    if (ret_val == (int)ObjectiveApiResult.NeedsMoreBuffer)
                    {
                        field_capacity = field_capacity + FIELD_BUFFER_2000;
                        _connection.Logger.LogInfoNormal("Buffer too small, increasing size to {0}", field_capacity, ret_val);
                        sb = new StringBuilder(new string('\0', field_capacity));
                    }
                }
                while (ret_val == (int)ObjectiveApiResult.NeedsMoreBuffer);

                // Negative codes are errors; zero and positive codes are taken as a value, even an
                // empty one.
                if (ret_val < 0)
                {
                    throw new GetCatalogueFieldValueError(field_name, "server returned an error. Error=" + ObjectiveHelper.GetApiErrorMessage());
                }
                
                return sb.ToString();
            }
            finally
            {
                // Frees the catalogue handle even when the value read throws.
                ObjectiveHelper.FreeObjectHandle(ref cat_hdl);
            }
        }

        /// <summary>
        /// Obtains objective error message related to the latest error. Error message is retrieved from
        /// the Objective framework
        /// </summary>
        /// <returns>error message string</returns>
        private string GetObjectiveError()
        {
            try
            {
                StringBuilder sb = new StringBuilder(new string('\0', ERROR_BUFFER_255));
                int ret_val = ObjectiveAPI.ObjPBGetErrorMsg(sb, sb.Capacity);
                // Returns "" rather than throwing so callers can append it to a log message
                // without a check.
                if (ret_val == 0)
                {
                    return sb.ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Obtains catalogue id using provided catalogue name
        /// </summary>
        /// <param name="catalogue_name">catalogue to search with</param>
        /// <returns>id of the catalogue</returns>
        private string GetCatalogueId(string catalogue_name)
        {
            _connection.Logger.LogInfoNormal("Determining catalogue type");

            //GetCatalogTypeID
            string catalogue_type_id = _connection.ObjectiveHandler.GetObjectNameUsingID("dotdA25", true);

            //SearchandDisplay
            string query_string = "name \"is exactly\" \"" + catalogue_name + "\"";
            StringBuilder sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));
            int count = 0;

            _connection.Logger.LogInfoNormal("Executing search for catalogue: {0}", query_string);
            // As with batch lookups, two results are requested only to detect ambiguity.
            int ret_val = ObjectiveAPI.ObjPBSearchObject(catalogue_type_id, query_string, 2, sb, sb.Capacity, ref count);
            _connection.Logger.LogInfoNormal("Num results = {0}", count);

            if (ret_val != 0)
            {
                throw new CatalogueNotFound(catalogue_name, "search failed. Error=" + ObjectiveHelper.GetApiErrorMessage());
            }

            if (count == 0)
            {
                throw new CatalogueNotFound(catalogue_name, "search return 0 results");
            }
            else if (count > 1)
            {
                throw new CatalogueNotFound(catalogue_name, "search return ambiguous results");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Obtains and returns document type name using document type ID
        /// </summary>
        /// <param name="doc_type_id">ID number of document type containing the name to be retrieved</param>
        /// <returns>document type name</returns>
        private string GetDocTypeNameWithSomeChecking(string doc_type_id)
        {
            //check "is disabled" field
            string isDisabled = GetCatalogueFieldValue(DOCUMENT_TYPE_CATALOGUE_NAME, IS_DISABLED_FIELD_NAME, doc_type_id, false);

            // Only an exact "Y" counts as disabled; any other value, including empty, lets the
            // type through.
            if (isDisabled == "Y")
            {
                throw new GetDocumentTypeNameError(doc_type_id, "Document Type is disabled");
            }

            // Types hidden from the current user are rejected here, so they never reach the cache.
            if (!ObjectiveHelper.UserHasPermission(doc_type_id, _connection.ObjectiveHandler.CurrentUserID, PermissionTypes.CanSee))
            {
                throw new GetDocumentTypeNameError(doc_type_id, "User has insuffient privileges");
            }

            //get handle to object
            int obj_hdl = ObjectiveAPI.ObjPBGetObjectHdl(doc_type_id);

            // Unlike other handle checks, which use > 0, only 0 counts as failure here.
            if (obj_hdl == 0)
            {
                throw new GetDocumentTypeNameError(doc_type_id, "get object handle failed. Error=" + ObjectiveHelper.GetApiErrorMessage());
            }

            try
            {
                StringBuilder sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));
                int ret_val = ObjectiveAPI.ObjPBGetObjectAttr(obj_hdl, "name", sb, sb.Capacity);

                if (ret_val != 0)
                {
                    throw new GetDocumentTypeNameError(doc_type_id, "get object attribute failed. Error=" + ObjectiveHelper.GetApiErrorMessage());
                }

                string doc_type_name = sb.ToString();
                _connection.Logger.LogInfoNormal("Document Type Name = {0}", doc_type_name);
                
                return doc_type_name;
            }
            finally
            {
                // Frees the handle on both the success path and the attribute-error path.
                ObjectiveHelper.FreeObjectHandle(ref obj_hdl);
            }
        }

        /// <summary>
        /// Reads cached data from the cache file
        /// </summary>
        /// <param name="cache_path">filepath of the cache file to read</param>
        /// <param name="items">cached data read from the file</param>
        /// <returns>true -> successful, false -> failed</returns>
        private bool LoadCacheFile<TItem>(string cache_path, out List<TItem> items) where TItem : ICacheItem, new()
        {
            // Always assigned, even on a missing file or an exception, so callers never get a null
            // list.
            items = new List<TItem>();

            try
            {
                // A missing file is a successful load with no items.
                if (File.Exists(cache_path))
                {
                    _connection.Logger.LogInfoDetail("Found cache file at {0}", cache_path);

                    foreach (string line in ArrayUtil.RemoveEmptyValues(File.ReadAllLines(cache_path)))
                    {
                        string[] parts = line.Split(';');
                        // Lines without exactly one ';' are skipped, so a name that contains ';'
                        // is lost on reload.
                        if (parts.Length == 2)
                        {
                            TItem item = new TItem();
                            item.Id = parts[0];
                            item.Name = parts[1];
                            items.Add(item);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes cached data to filestream
        /// </summary>
        /// <param name="cache_path">filepath of the cache file where this data will be written</param>
        /// <param name="items">data to be cached</param>
        /// <returns>true -> successful, false -> failed</returns>
        private bool SaveCacheFile(IEnumerable<ICacheItem> items, string cache_path)
        {
            try
            {
                // Creates the cache directory on first use; this does nothing if it already
                // exists.
                Directory.CreateDirectory(Directory.GetParent(cache_path).ToString());

                // false overwrites the whole file, so each save replaces the cache instead of
                // appending to it.
                using (StreamWriter file = new StreamWriter(cache_path, false))
                {
                    // The null check only affects the logged count; a null list still throws in
                    // the foreach, which is then logged and returns false.
                    int count = items != null ? items.Count() : 0;
                    _connection.Logger.LogInfoNormal(string.Format("Saving {0} items to cach file '{1}'", count, cache_path));
                    foreach (var item in items)
                    {
                        file.WriteLine(item.Id + ";" + item.Name);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {

                _connection.Logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Retrieves Agency ID from Scanner Batch
        /// </summary>
        /// <param name="scanner_batch_id">scanner batch object to search</param>
        /// <returns>agency id</returns>
        private string GetAgencyIdFromScannerBatch(string scanner_batch_id)
        {
            string inputId = "";
            int hdl = 0;

            try
            {
                //get type definition ID / catalog type of Agency
                StringBuilder sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));
                // Success is 0 here, as in GetWorkgroupNames for the same call.
                if (ObjectiveAPI.ObjPBGetObjTypeIdByName(AGENCY_TYPE_NAME, sb, sb.Capacity) == 0)
                {
                    string catalog_type = sb.ToString();

                    //get group ID from scanner batch
                    inputId = GetCatalogueFieldValue(SCANNER_BATCH_CATALOGUE_NAME, MANAGED_BY_FIELD_NAME, scanner_batch_id);

                    //get the Object ID from group ID
                    hdl = ObjectiveAPI.ObjPBGetObjectHdl(inputId);

                    if (hdl > 0) // Check to see if you can get the handle on the ID
                    {
                        sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));

                        //get the ID of the container's catalogue type
                        if (ObjectiveAPI.ObjPBGetObjectAttr(hdl, "id_type_definition", sb, sb.Capacity) == 0)
                        {
                            string sub_type_id = sb.ToString();
                            // Climbs id_parent until an object whose type definition equals the
                            // Agency type is reached. There is no depth limit, so the walk ends
                            // only on a match or a failed lookup.
                            while (sub_type_id != catalog_type)
                            {
                                sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));
                                if (ObjectiveAPI.ObjPBGetObjectAttr(hdl, "id_parent", sb, sb.Capacity) == 0)
                                {
                                    inputId = sb.ToString();
                                    // The previous handle is freed before the next one is taken so
                                    // that only one handle is held at a time; the last one is
                                    // freed in finally.
                                    ObjectiveHelper.FreeObjectHandle(ref hdl);
                                    hdl = ObjectiveAPI.ObjPBGetObjectHdl(inputId);

                                    if (hdl > 0)
                                    {
                                        sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));
                                        if (ObjectiveAPI.ObjPBGetObjectAttr(hdl, "id_type_definition", sb, sb.Capacity) == 0)
                                        {
                                            sub_type_id = sb.ToString();
                                        }
                                        else
                                        {
                                            _connection.Logger.LogUserErrorMessage("Failed to get type definition of group {0}", inputId);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        _connection.Logger.LogUserErrorMessage("Failed to get handle on group: {0}", inputId);
                                        break;
                                    }
                                }
                                else
                                {
                                    _connection.Logger.LogUserErrorMessage("Failed to get parent of group: {0}", inputId);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            _connection.Logger.LogUserErrorMessage("Failed to get type definition of group {0}", inputId);
                        }
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("Failed to get handle on group: {0}", inputId);
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Failed to get type definition catalogue of Agency");
                }

                // On a failed step this returns the last ID reached, not the agency ID.
                return inputId;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";

            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref hdl);
            }
        }

        /// <summary>
        /// Retrieves Agency from Scanner Batch
        /// </summary>
        /// <param name="scanner_batch_id">scanner batch to search for</param>
        /// <returns>name of the managing group</returns>
        private string GetManagedByBusinessUnit(string scanner_batch_id)
        {
            try
            {
                // Exceptions, including a missing catalogue, become "" for the caller.
                return GetCatalogueFieldValue(SCANNER_BATCH_CATALOGUE_NAME, MANAGED_BY_FIELD_NAME, scanner_batch_id);
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Retrieves workgroup name associated with provided group ID
        /// </summary>
        /// <param name="group_id">id of the Workgroup</param>
        /// <returns>name of the workgroup</returns>
        private string GetWorkgroupName(string group_id)
        {
            int hdl = 0;

            try
            {
                hdl = ObjectiveAPI.ObjPBGetObjectHdl(group_id);
                // Any non-zero handle is treated as valid here.
                if (hdl != 0)
                {
                    StringBuilder sb = new StringBuilder(new string('\0', NAME_BUFFER_10000));

                    //get the name of the group
                    if (ObjectiveAPI.ObjPBGetObjectAttr(hdl, "name", sb, sb.Capacity) == 0)
                    {
                        return sb.ToString();
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("Failed to get name of {0}", group_id);
                        return "";
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Failed to find workgroup: {0}", group_id);
                    return "";
                }
            }
            catch (Exception ex)
            {
                 _connection.Logger.LogException(ex);
                 return "";
            }
            finally
            {
                // Freed on every return path, including the early returns inside try.
                ObjectiveHelper.FreeObjectHandle(ref hdl);
            }
        }

        #endregion helper functions

        #region Document Type methods

        /// <summary>
        /// Attempts to retrieve the document type id using a scanner batch's stored document type names
        /// </summary>
        /// <param name="batch_name">scanner batch item to check against</param>
        /// <param name="type_name">document type name to verify</param>
        /// <returns>id of a document type within the scanner batch</returns>
        internal string GetDocumentTypeIDFromDocumentTypeName(string batch_name, string type_name)
        {
            try
            {
                //check if cache data is available for the specified batch
                if (!string.IsNullOrEmpty(batch_name))
                {
                    // Reloads only when the batch changes (case-insensitive). A repeat lookup on
                    // the same batch uses the list in memory even when it is empty, and this
                    // throws NullReferenceException if the parameterless constructor was used.
                    if (!_lastDocumentTypeBatchName.Equals(batch_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The return value is ignored; a failed load leaves an empty list and the
                        // name is then reported as not found.
                        GetCachedDocumentTypes(batch_name, false);
                    }

                    var documentType =
                        _documentTypes?.Find(i =>
                            string.Equals(i.Name, type_name, StringComparison.CurrentCultureIgnoreCase));

                    if (documentType != null)
                    {
                        _connection.Logger.LogInfoNormal("Found document type '" + documentType.Name + "' (Id='" +
                                                         documentType.Id + "') in cache");
                        return documentType.Id;
                    }

                    _connection.Logger.LogErrorSevere(
                        "Error in GetDocumentTypeIDFromDocumentTypeName - Failed to find type ID for name: {0}",
                        type_name);
                    return "";
                }
                else
                {
                    _connection.Logger.LogInfoNormal("Getting Document Type with no Batch");
                    //get document type id using type name provided
                    string type_id = GetDocumentTypeId(type_name);
                    _connection.Logger.LogInfoDetail("Type ID: {0}", type_id);
                    return type_id;
                }
            }
            catch (CatalogueNotFound)
            {
                // Configuration and batch errors are passed on to the caller; all other errors
                // become "".
                throw;
            }
            catch (ScannerBatchNotFound)
            {
                throw;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Attempts to retrieve the document type id using document type name
        /// </summary>
        /// <param name="type_name">doc type to search on (stored in string format)</param>
        /// <returns>document type id (stored in string format)</returns>
        internal string GetDocumentTypeId(string type_name)
        {
            try
            {
                //create query
                string query_string = "name \"is exactly\" \"" + type_name + "\"";

                //create search buffer
                StringBuilder sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));
                _connection.Logger.LogInfoDetail("Document type search query = {0}", query_string);
                int count = 0;
                // The return code is ignored; count is relied on, and anything but exactly one
                // match gives "".
                ObjectiveAPI.ObjPBSearchObject(DOCUMENT_TYPE_TYPE_NAME, query_string, 2, sb, sb.Capacity, ref count);
                _connection.Logger.LogInfoDetail("Results count = {0}", count);
                string doc_type_id;

                if (count == 1)
                {
                    doc_type_id = sb.ToString();
                }
                else
                {
                    doc_type_id = "";
                }

                return doc_type_id;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// In development, use the following combinations when progamming:
        /// Document type - ObjectiveAPI.ObjPBGetObjectHdl > ObjectiveAPI.ObjPBGetObjectAttr (grab the catalogue ID with .ObjPBGetObjectAttr) > ObjectiveAPI.ObjPBGetCatHandle (use catalogue ID) > ObjectiveAPI.ObjPBGetCatFieldValue or ObjectiveAPI.ObjPBGetCatFieldValueMV
        /// </summary>
        /// <param name="sub_type_id">the doc type to check against(stored in string format)</param>
        /// <returns>id number (stored in string format)</returns>
        internal string GetObjectTypeCatalogueId(string sub_type_id)
        {
            int obj_hdl = 0;

            try
            {
                StringBuilder sb = new StringBuilder(new string('\0', NAME_BUFFER_1000));
                // The handle is freed in finally whichever branch returns.
                obj_hdl = ObjectiveAPI.ObjPBGetObjectHdl(sub_type_id);

                if (obj_hdl > 0) // Check to see if you can get the handle on the ID
                {
                    //get the ID of the container's catalogue type
                    if (ObjectiveAPI.ObjPBGetObjectAttr(obj_hdl, "id_type_catalogue", sb, sb.Capacity) == 0)
                    {
                        return sb.ToString();
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("Failed to get type definition catalogue of: {0}", sub_type_id);
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Failed to find handle for: {0}", sub_type_id);
                }

                return "";
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref obj_hdl);
            }
        }

        #endregion Document Type methods

        #region RALROTRO Electronic File methods

        /// <summary>
        /// Attempts to retrieve the folder id from the search entered (required for Electronic File input)
        /// </summary>
        /// <param name="input_value">search entered in the Electronic File text field</param>
        /// <param name="parent_id">id can be set by reference</param>
        /// <returns>true -> id found, false -> id not found</returns>
        internal bool GetParentUsingElrilioFileSearch(string input_value, ref string parent_id)
        {
            bool success = true;

            try
            {
                _connection.Logger.LogInfoNormal("Extracting RALROTRO File value: {0}", input_value);
                // Input is expected as "number\folder\sub" or "number\folder\" (trailing
                // backslash). Both split into exactly 3 parts, e.g. "X-123\Corr\" becomes
                // ["X-123","Corr",""].
                var idParts = input_value.Split('\\');
                //expected to be RALROTRO Number\Sub Folder\\
                if (idParts.Length == 3)
                {
                    var file_number = idParts[0];
                    // Rejoined so GetElrilioFileFolderId can tell the one-level form (ends in
                    // '\') from the two-level form.
                    var folder_name = $"{idParts[1]}\\{idParts[2]}";

                    // folder_name always contains a backslash, so only file_number can make this
                    // check fail.
                    if (!string.IsNullOrEmpty(file_number) && !string.IsNullOrEmpty(folder_name))
                    {
                        _connection.Logger.LogInfoNormal("Attempting to validate RALROTRO File: {0}", file_number);

                        parent_id = GetElrilioFileFolderId(file_number, folder_name);

                        _connection.Logger.LogInfoNormal("RALROTRO Folder ID =  {0}", parent_id);

                        if (string.IsNullOrEmpty(parent_id))
                        {
                            _connection.Logger.LogUserErrorMessage("Search for RALROTRO File '{0}' failed to return a subfolder ID.", file_number);
                            success = false;
                        }
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("Incorrect format for RALROTRO File Number/RALROTRO Sub Folder.");
                        success = false;
                    }

                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Input value is using an incorrect format: {0}", input_value);
                    success = false;
                }

                return success;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Obtains Electronic File folder ID by performing a search for the RALROTRO File ID. Will go through all subfolders
        /// of the File ID until the provided subfolder path is complete
        /// </summary>
        /// <param name="file_number">the file number to search for</param>
        /// <param name="subfolder_name">subfolder name to search for</param>
        /// <returns>folder id</returns>
        internal string GetElrilioFileFolderId(string file_number, string subfolder_name)
        {
            string parent_id = "";
            try
            {
                //get the RALROTRO file number
                file_number = ExtractElrilioFileNumber(file_number);

                if (!string.IsNullOrEmpty(file_number))
                {
                    //Search for ACTGOMV file number and get the folder ID
                    _connection.Logger.LogInfoNormal("Searching for the Folder ID using the File Number: {0}", file_number);
                    parent_id = GetElrilioFolderIdFromFileNumber(file_number);
                    // "-1" is a sentinel for failing to list children. It stays "-1" when no file
                    // ID was found, so that case also falls into the failure branch below.
                    string folder_id = "-1";

                    if (!string.IsNullOrEmpty(parent_id))
                    {
                        // One-level form: every backslash is stripped and the rest is looked up
                        // directly under the file.
                        if (subfolder_name.EndsWith(@"\"))
                        {
                            _connection.Logger.LogInfoNormal("Checking If SubFolder(s) {0} Exists.", subfolder_name.Replace(@"\", ""));

                            folder_id = GetFolderID(parent_id, subfolder_name.Replace(@"\", ""), "f", true);
                        }
                        else
                        {
                            // Two-level form: each level is looked up in turn. A miss at the first
                            // level passes "" as the parent of the second.
                            var subFolders = subfolder_name.Split('\\');
                            _connection.Logger.LogInfoNormal("Checking If Subfolder(s) {0} exists within parent {1}.", subFolders[0], parent_id);
                            folder_id = GetFolderID(parent_id, subFolders[0], "f", true);

                            _connection.Logger.LogInfoNormal("Checking If Subfolder(s) {0} exists within parent {1}.", subFolders[1], folder_id);
                            folder_id = GetFolderID(folder_id, subFolders[1], "f", true);
                        }
                    }

                    if (folder_id != "-1")
                    {
                        // A child lookup that found nothing returns "", so the result is "" rather
                        // than the file ID.
                        parent_id = string.IsNullOrEmpty(folder_id) ? "" : folder_id;
                    }
                    else
                    {
                        _connection.Logger.LogInfoNormal("Search for parent folder failed");
                        _connection.Logger.LogUserErrorMessage("ELRILIO file number not found");
                        // Disconnects the session when the children of the file or subfolder
                        // cannot be listed; callers must expect the connection to be closed after
                        // this.
                        _connection.ObjectiveHandler.Disconnect();
                        parent_id = "";
                    }
                }
                else
                {
                    _connection.Logger.LogErrorSevere("ELRILIO file number is using an incorrect format");
                }

                return parent_id;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Obtains folder ID from the folder name, parent folder ids and object type. Then a search is performed to find
        /// the folder ID with the specified details. Used to retrieve folders such as subfolders or child folders i.e. Electronic File folders
        /// </summary>
        /// <param name="parent_folder_id">the parent folder id to search for the folder name</param>
        /// <param name="folder_name">folder name to search for</param>
        /// <param name="object_type">the object type e.g. f, d, e etc.</param>
        /// <param name="elrilio_fix">indicates whether known folder name typos are also accepted</param>
        /// <returns>folder id</returns>
        internal string GetFolderID(string parent_folder_id, string folder_name, string object_type, bool elrilio_fix)
        {
            // Up to 5000 children are requested into a 25000-character buffer; children past
            // either limit are not seen.
            int num_children = 5000;
            int num_results = 0;
            int obj_hdl = 0;

            try
            {
                StringBuilder sb_IDs = new StringBuilder(new string('\0', LIST_BUFFER_25000));
                string result;

                //search for children of the parent folder
                if (ObjectiveAPI.ObjPBGetObjectChildren(parent_folder_id, num_children, sb_IDs, sb_IDs.Capacity, ref num_results) == 0)
                {
                    if (num_results > 0)
                    {
                        _connection.Logger.LogInfoDetail("Parent folder contains '{0}' items", num_results);
                        // No RemoveEmptyEntries, so an empty entry makes Substring(0, 1) throw.
                        // The catch then returns "", which callers read as "not found".
                        string[] child_object_ids = sb_IDs.ToString().Split(',');
                        result = "";

                        for (int ii = 0; ii < child_object_ids.Length; ii++)
                        {
                            _connection.Logger.LogInfoDetail("Item {0} ID: {1}", ii + 1, child_object_ids[ii]);
                            // Only children whose ID starts with object_type are compared, e.g.
                            // "f" for folders or "A" for documents when checking name clashes.
                            if (child_object_ids[ii].Substring(0, 1) == object_type)
                            {
                                child_object_ids[ii] = child_object_ids[ii] ?? "";

                                // The previous handle is freed before a new one is taken; the
                                // final one is freed in finally.
                                ObjectiveHelper.FreeObjectHandle(ref obj_hdl);
                                obj_hdl = ObjectiveAPI.ObjPBGetObjectHdl(child_object_ids[ii]);

                                StringBuilder sb_ChildName = new StringBuilder(new string('\0', FIELD_BUFFER_255));
                                ObjectiveAPI.ObjPBGetObjectAttr(obj_hdl, "name", sb_ChildName, sb_ChildName.Capacity);
                                string child_name = sb_ChildName.ToString();

                                //The comparison is case-insensitive comparison
                                if (child_name.Equals(folder_name, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    result = child_object_ids[ii].Trim();
                                    break;
                                }
                                else if (elrilio_fix && child_name.Equals("inquiries", StringComparison.CurrentCultureIgnoreCase) && folder_name.Equals("enquiries", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    _connection.Logger.LogInfoDetail("Converting folder typo 'enquiries' to 'inquiries'");
                                    result = child_object_ids[ii].Trim();
                                    break;
                                }
                                else if (elrilio_fix && child_name.Equals("inquiries", StringComparison.CurrentCultureIgnoreCase) && folder_name.Equals("inquires", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    _connection.Logger.LogInfoDetail("Converting folder typo 'enquiries' to 'inquiries'");
                                    result = child_object_ids[ii].Trim();
                                    break;
                                }
                                else if (elrilio_fix && child_name.Equals("eer", StringComparison.CurrentCultureIgnoreCase) && folder_name.Equals("err", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    _connection.Logger.LogInfoDetail("Converting folder typo 'err' to 'eer'");
                                    result = child_object_ids[ii].Trim();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        _connection.Logger.LogInfoNormal("Parent folder '{0}' is empty", parent_folder_id);
                        result = "";
                    }
                }
                else
                {
                    _connection.Logger.LogWarnNormal("Search Parent Folder For Children Objects Failed");
                    HandleObjective70Error("Search Folder For Children Objects error");
                    // "-1" tells callers the listing failed, as opposed to "" for no match.
                    result = "-1";
                }

                return result;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref obj_hdl);
            }
        }

        /// <summary>
        /// Logs error details using start_error_message and error details from Objective public function
        /// </summary>
        /// <param name="start_error_message">error message to prepend to retrieved error messag</param>
        internal void HandleObjective70Error(string start_error_message)
        {
            try
            {
                StringBuilder sb = new StringBuilder(new string('\0', FIELD_BUFFER_255));
                // The return code is ignored; a failed read logs whatever the buffer holds.
                ObjectiveAPI.ObjPBGetErrorMsg(sb, sb.Capacity);

                _connection.Logger.LogErrorSevere("{0}: {1}", start_error_message, sb);
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Splits RALROTRO number into parts and extracts specific parts depending on the number being searched
        /// </summary>
        /// <param name="file_number">RALROTRO number to search with</param>
        /// <returns>trimmed file number </returns>
        internal string ExtractElrilioFileNumber(string file_number)
        {
            //remove all unecessary chars from REF_NUM

            try
            {
                // The number is split on '-'. Input with no '-' throws on vals[1] and returns "".
                var vals = file_number.Split('-');

                //valid search file number may be split differently
                if (vals[1] != "1")
                {
                    // The middle part is used as is when it contains "//"; otherwise leading zeros
                    // are stripped, e.g. "X-000123-Y" gives "123".
                    if (vals[1].Contains("//"))
                    {
                        file_number = vals[1];
                    }
                    else
                    {
                        file_number = Regex.Replace(vals[1], @"^0+", "");
                    }

                }
                else
                {
                    // A middle part of "1" needs four parts: "X-1-22-333" gives "1-22/333". Fewer
                    // parts throw and return "".
                    file_number = $"{vals[1]}-{vals[2]}/{vals[3]}";
                }

                _connection.Logger.LogInfoNormal("ELRILIO File Number = {0}", file_number);
                return file_number;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Searches for a folder ID by using RALROTRO file number. Returns found folder ID
        /// </summary>
        /// <param name="file_number">RALROTRO number to search for</param>
        /// <returns>folder id</returns>
        internal string GetElrilioFolderIdFromFileNumber(string file_number)
        {
            int result = (int)ObjectiveApiResult.Ok;

            int hdl_search = 0;
            int hdl_result = 0;
            int num_results = 0;
            int num_display = -1;
            StringBuilder sb;
            string folder_id = "";

            try
            {
                _connection.Logger.LogInfoNormal("Running File Search Query");

                //build search query
                string query_string = "\"file number\" \"is exactly\" \"" + file_number + "\"";
                _connection.Logger.LogInfoNormal("Executing search: {0}", query_string);
                // Up to 10 results are requested, but only an exact single match is accepted.
                num_display = 10;

                result = ObjectiveAPI.ObjPBSearchObject2("file", query_string, num_display, ref hdl_search, ref num_results);
                _connection.Logger.LogInfoNormal("Processing Initial File Search Query Result");

                if (result == (int)ObjectiveApiResult.Ok)
                {
                    if (num_results == 1)
                    {
                        _connection.Logger.LogInfoNormal("Found 1 file that matches");
                        // Result positions start at 1.
                        result = ObjectiveAPI.ObjPBGetSearchResult(hdl_search, 1, ref hdl_result);

                        if (result == (int)ObjectiveApiResult.Ok)
                        {
                            _connection.Logger.LogInfoNormal("Getting file details");
                            sb = new StringBuilder(new string('\0', FIELD_BUFFER_255));
                            result = ObjectiveAPI.ObjPBGetObjectAttr(hdl_result, "id_object", sb, sb.Capacity);

                            if (result == (int)ObjectiveApiResult.Ok)
                            {
                                folder_id = sb.ToString();
                            }
                            else
                            {
                                HandleObjective70Error("Search By File Number error");
                                folder_id = "";
                            }
                        }
                    }
                    else if (num_results > 1)
                    {
                        _connection.Logger.LogErrorSevere("Error in GetElrilioFolderIdFromFileNumber - Search By File Number error - more than 1 file found");
                        folder_id = "";
                    }
                    else if (num_results == 0)
                    {
                        _connection.Logger.LogErrorSevere("Error in GetElrilioFolderIdFromFileNumber - Search By File Number error - no files found");
                        folder_id = "";
                    }
                }
                else
                {
                    _connection.Logger.LogInfoNormal("Search For Parent Folder Failed");
                    HandleObjective70Error("Search By File Number error");
                    folder_id = "";
                }

                _connection.Logger.LogInfoNormal("ELRILIO Folder ID: {0}", folder_id);

                return folder_id;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
            finally
            {
                // Only the search handle is freed here; hdl_result is not passed to any free call.
                ObjectiveHelper.FreeSearchResults(ref hdl_search);
            }
        }

        #endregion RALROTRO Electronic File methods

        #region RALROTRO Workgroup Methods

        /// <summary>
        /// Attempts to retrieve the workgroup parent's ID and name where the document will be uploaded to
        /// </summary>
        /// <param name="workgroup_name">name of the workgroup</param>
        /// <param name="scanner_batch_name">name of the scanner batch associated with the workgroup</param>
        /// <param name="document_type_id">id number of the scanned document type</param>
        /// <param name="document_name">name of the scanned document</param>
        /// <param name="parent_id">id number of the parent folder where the document will be uploaded to (set by reference)</param>
        /// <returns>true -> successful, false -> parent not found</returns>
        internal bool GetParentUsingWorkgroupDistribution(string workgroup_name, string scanner_batch_name, string document_type_id, ref string document_name, ref string parent_id)
        {
            string file_name_format;
            bool retValue = false;

            try
            {
                // The document type is needed to read the naming format, so nothing is looked up
                // without it.
                if (!string.IsNullOrEmpty(document_type_id))
                {
                    _connection.Logger.LogInfoNormal("Obtaining parent using 'Workgroup' field value");
                    parent_id = GetParentByWorkgroupField(workgroup_name, scanner_batch_name);

                    _connection.Logger.LogInfoNormal("RALROTRO parent Folder ID = {0}", parent_id);

                    if (!string.IsNullOrEmpty(parent_id))
                    {
                        if (ObjectiveHelper.ObjectIsValid(parent_id))
                        {

                            if (ObjectiveHelper.UserHasPermission(parent_id, _connection.ObjectiveHandler.CurrentUserID, PermissionTypes.CanCreate))
                            {
                                //Retrieve the Document Name Format from the Document Type
                                file_name_format = GetDocumentTypeNameFormat(document_type_id);

                                _connection.Logger.LogInfoDetail("Name Format = {0}", file_name_format);

                                //get document name containing format from the doc type
                                if (!string.IsNullOrEmpty(file_name_format) || !string.IsNullOrEmpty(document_name))
                                {
                                    //Format Free Text
                                    file_name_format = (string.IsNullOrEmpty(file_name_format) ? "{free text}" : file_name_format).Replace("{free text}", document_name);

                                    //remove duplicate hyphens
                                    file_name_format = PriraTor.PluginUtils.Common.CommonFunctions.ReplaceRegEx(file_name_format, "-+", "-", true);

                                    //remove extraneous hyphens
                                    file_name_format = PriraTor.PluginUtils.Common.CommonFunctions.ReplaceRegEx(file_name_format, "^-|-$", "", true);

                                    if (!string.IsNullOrEmpty(file_name_format))
                                    {
                                        int i = 0;
                                        string InsideFolder = "";
                                        string child_object_name;
                                        // Tries suffixes 00 to 09 and stops at the first name not
                                        // already used by a document in the parent. Without the
                                        // placeholder, every attempt checks the same name.
                                        do
                                        {
                                            _connection.Logger.LogInfoDetail("Checking if document name unique number '{0}' is available", i);
                                            child_object_name = file_name_format.Replace("{unique number#00}", string.Format("{0:00}", i));

                                            // A listing failure returns "-1", which is not "", so
                                            // it counts as taken and the loop moves on to the next
                                            // number.
                                            InsideFolder = GetFolderID(parent_id, child_object_name, "A", false);
                                            i++;
                                        }
                                        while (InsideFolder != "" && i < 10);

                                        // With the last attempt also taken, InsideFolder is
                                        // non-empty and no name is given.
                                        if (string.IsNullOrEmpty(InsideFolder))
                                        {
                                            document_name = child_object_name;
                                            _connection.Logger.LogInfoNormal("Document Name has been formatted to: {0}", document_name);
                                            retValue = true;
                                        }
                                        else
                                        {
                                            _connection.Logger.LogUserErrorMessage("The specified document name cannot be formatted. No more unique numbers available...");
                                        }
                                    }
                                }
                                else
                                {
                                    _connection.Logger.LogUserErrorMessage(
                                        "A document name must be entered as the selected Document Type does not have a designated name format");
                                }
                            }
                            else
                            {
                                _connection.Logger.LogUserErrorMessage("You do not have the required privileges to create a document in the destination container.");
                            }
                        }
                        else
                        {
                            _connection.Logger.LogUserErrorMessage("The destination Folder is invalid (possibly deleted). Inform Administrator.");
                        }
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("Failed to obtain RALROTRO Workgroup Folder.");
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Unable to find parent upload folder. A valid RALROTRO Document Type is required.");
                }
                return retValue;

            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Obtains the document type name format from the catalogue of the document type provided
        /// </summary>
        /// <param name="document_type_id">the ID number of the document type containing the catalogue</param>
        /// <returns>the document type name format</returns>
        internal string GetDocumentTypeNameFormat(string document_type_id)
        {
            return GetCatalogueFieldValue(DOCUMENT_TYPE_CATALOGUE_NAME, NAMING_FORMAT_FIELD_NAME, document_type_id);
        }

        /// <summary>
        /// obtains the workgroup parent value using the sorting algorithm "Workgroup" from the
        ///  default Document Type Code Catalogue
        /// </summary>
        /// <param name="workgroup_name">value of the workgroup in stored in string format</param>
        /// <param name="batch_name">name of the scanner batch associated with the workgroup</param>
        /// <returns>parent id of the workgroup in stored in string format</returns>
        internal string GetParentByWorkgroupField(string workgroup_name, string batch_name)
        {
            try
            {
                _connection.Logger.LogInfoNormal("Workgroup = {0}", workgroup_name);

                //search for work allocation folder
                string ret_val = GetWorkgroupFolderId(workgroup_name, batch_name);

                _connection.Logger.LogInfoDetail("Work allocation folder: {0}", ret_val);

                if (!string.IsNullOrEmpty(ret_val))
                {
                    return ret_val;
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Failed to locate the Work To Be Allocated Folder for workgroup '{0}'", workgroup_name);
                    return "";
                }

            }
            catch (ScannerBatchNotFound)
            {
                throw;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Attempts to retrieve the work to be allocated folder ID associated with the scanner batch and workgroup provided
        /// </summary>
        /// <param name="workgroup_name">name of the workgroup</param>
        /// <param name="batch_name">name of the scanner batch</param>
        /// <returns>id number of the Work to be Allocated Folder</returns>
        internal string GetWorkgroupFolderId(string workgroup_name, string batch_name)
        {
            try
            {
                // Reloads workgroups only when the batch name changes, case-insensitive. It throws
                // NullReferenceException on a null batch_name.
                if (!batch_name.Equals(_lastWorkgroupBatchName, StringComparison.CurrentCultureIgnoreCase))
                {
                    _connection.Logger.LogInfoDetail("Batch name has changed: {0}", batch_name);
                    GetCachedWorkgroups(batch_name, false);
                }

                _connection.Logger.LogInfoDetail("Looking for workgroup in array: {0}", workgroup_name);
                var workgroup = _workgroups?.Find(i => string.Equals(i.Name, workgroup_name, StringComparison.CurrentCultureIgnoreCase));
                if (workgroup != null)
                {
                    _connection.Logger.LogInfoNormal("Found workgroup '" + workgroup.Name + "' (Id='" + workgroup.Id + "')");
                    // The workgroup's folder ID is read from its catalogue on every call; only the
                    // name-to-ID list is cached.
                    string foundFolderId = GetCatalogueFieldValue(WORKGROUP_CATALOGUE_NAME, WORK_TO_BE_ALLOCATED_FIELD_NAME, workgroup.Id);
                    _connection.Logger.LogInfoDetail("Workgroup folder id found: {0}", foundFolderId);
                    return foundFolderId;
                }

            }
            catch (ScannerBatchNotFound)
            {
                throw;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
            }
            // Reached when the name is not in the list or a non-batch error was logged.
            return "";
        }

        #endregion RALROTRO Workgroup Methods

        #region RALROTRO File and Workgroup Methods

        /// <summary>
        /// Resolves the destination file by Transaction Reference and names the document from the
        /// type's format, trying suffixes 01 to 09.
        /// </summary>
        internal bool GetParentUsingFileDistribution(string transaction_reference, string document_type_id, ref string document_name, ref string parent_id, ref SearchDetails previous_search_details)
        {
            string file_name_format;
            bool retValue = false;

            try
            {
                if (!string.IsNullOrEmpty(document_type_id))
                {
                    _connection.Logger.LogInfoNormal("Obtaining parent using 'Transaction Reference' field value");
                    parent_id = GetParentByFileField("Transaction Reference", document_type_id, transaction_reference, ref previous_search_details);

                    _connection.Logger.LogInfoNormal("RALROTRO parent Folder ID = {0}", parent_id);

                    if (!string.IsNullOrEmpty(parent_id))
                    {
                        if (ObjectiveHelper.ObjectIsValid(parent_id))
                        {

                            if (ObjectiveHelper.UserHasPermission(parent_id, _connection.ObjectiveHandler.CurrentUserID, PermissionTypes.CanCreate))
                            {
                                //Retrieve the Document Name Format from the Document Type
                                file_name_format = GetDocumentTypeNameFormat(document_type_id);

                                _connection.Logger.LogInfoNormal("Name Format = {0}", file_name_format);

                                //get document name containing format from the doc type
                                if (!string.IsNullOrEmpty(file_name_format) || !string.IsNullOrEmpty(document_name))
                                {
                                    _connection.Logger.LogInfoNormal("Transaction Reference: {0}", transaction_reference);

                                    //Format Transaction-Reference
                                    file_name_format = (string.IsNullOrEmpty(file_name_format) ? "{free text}" : file_name_format).Replace("{file-transaction reference}", transaction_reference);

                                    //Format Free Text
                                    file_name_format = file_name_format.Replace("{free text}", document_name);

                                    //remove duplicate hyphens
                                    file_name_format = PriraTor.PluginUtils.Common.CommonFunctions.ReplaceRegEx(file_name_format, "-+", "-", true);

                                    //remove extraneous hyphens
                                    file_name_format = PriraTor.PluginUtils.Common.CommonFunctions.ReplaceRegEx(file_name_format, "^-|-$", "", true);

                                    _connection.Logger.LogInfoNormal("New Name Format: {0}", file_name_format);

                                    if (!string.IsNullOrEmpty(file_name_format))
                                    {
                                        // Starts at 1, unlike the workgroup path which starts at
                                        // 0, so 01 to 09 are tried.
                                        int unique_no = 1;
                                        string folder_item = "";
                                        string child_object_name;
                                        do
                                        {
                                            _connection.Logger.LogInfoDetail("Checking if document name unique number '{0}' is available", unique_no);
                                            child_object_name = file_name_format.Replace("{unique number#00}", string.Format("{0:00}", unique_no));

                                            // A "-1" listing failure counts as taken, as in the
                                            // workgroup path.
                                            folder_item = GetFolderID(parent_id, child_object_name, "A", false);
                                            unique_no++;
                                        }
                                        while (folder_item != "" && unique_no < 10);

                                        if (string.IsNullOrEmpty(folder_item))
                                        {
                                            document_name = child_object_name;
                                            _connection.Logger.LogInfoNormal("Document Name has been formatted to: {0}", document_name);
                                            retValue = true;
                                        }
                                        else
                                        {
                                            _connection.Logger.LogUserErrorMessage("The specified document name cannot be formatted. No more unique numbers available...");
                                        }
                                    }
                                }
                                else
                                {
                                    _connection.Logger.LogUserErrorMessage("A document name must be entered as the selected Document Type does not have a designated name format");
                                }
                            }
                            else
                            {
                                _connection.Logger.LogUserErrorMessage("You do not have the required privileges to create a document in the destination container.");
                            }
                        }
                        else
                        {
                            _connection.Logger.LogUserErrorMessage("The destination Folder is invalid (possibly deleted). Inform Administrator.");
                        }
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("Failed to obtain RALROTRO File using Transaction Reference.");
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Unable to find parent upload folder. A valid RALROTRO Document Type is required.");
                }

                return retValue;

            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// obtains the file parent value using the sorting algorithm selected  from the
        ///  default Document Type Code Catalogue
        /// </summary>
        /// <param name="field_name">name of the field to search on</param>
        /// <param name="document_type_id">id of the document type containing the file catalogue details</param>
        /// <param name="field_value">the field value to search for</param>
        /// <returns>the parent id of the matching file</returns>
        internal string GetParentByFileField(string field_name, string document_type_id, string field_value, ref SearchDetails previous_search_details)
        {
            string folderId = "";
            try
            {
                //Get the RALROTRO Document Type's Default File Type
                _connection.Logger.LogInfoNormal("Getting Default File Type");
                // The Default File Type value is used directly as the catalogue in the file
                // search.
                string fileCatalogueId = GetDocumentTypeDefaultFileType(document_type_id);

                //Get the Destination File ID using the extracted data
                _connection.Logger.LogInfoNormal("Getting the File ID");
                string destinationId = GetFileIdByFieldValue(fileCatalogueId, field_name, "is exactly", field_value, ref previous_search_details);

                if (!string.IsNullOrEmpty(destinationId))
                {
                    //Get the RALROTRO Document Type's Default Folder
                    _connection.Logger.LogInfoNormal("Getting the Document's Default Folder");
                    string defaultFolder = GetDocumentTypeDefaultSubFolder(document_type_id);

                    // With no default subfolder configured, the document goes into the file
                    // itself.
                    if (string.IsNullOrEmpty(defaultFolder))
                    {
                        folderId = destinationId;
                    }
                    else
                    {
                        _connection.Logger.LogInfoNormal("Getting the Document's Default Folder ID");
                        // Returns "" if any level of the subfolder path is missing; the caller
                        // treats that as no parent.
                        folderId = GetSubFolderId(destinationId, defaultFolder);
                    }

                }
                else
                {
                    _connection.Logger.LogInfoNormal("No Destination ID found");
                    folderId = "";
                }

                return folderId;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Obtains the 'Default File Type' from the RALROTRO Document Type
        /// </summary>
        /// <param name="document_type_id">id number of the document type container with the provided catalogue</param>
        /// <returns>the 'Default File Type' (stored in string format)</returns>
        internal string GetDocumentTypeDefaultFileType(string document_type_id)
        {
            return GetCatalogueFieldValue(DOCUMENT_TYPE_CATALOGUE_NAME, DEFAULT_FILE_TYPE_FIELD_NAME, document_type_id);
        }

        /// <summary>
        /// Obtains the 'Default File Sub-Folder' from the RALROTRO Document Type
        /// </summary>
        /// <param name="document_type_id">a RALROTRO document type where the 'Default File SubFolder' is located</param>
        /// <returns>the 'Default File Sub-Folder'</returns>
        internal string GetDocumentTypeDefaultSubFolder(string document_type_id)
        {
            return GetCatalogueFieldValue(DOCUMENT_TYPE_CATALOGUE_NAME, DEFAULT_FILE_SUBFOLDER_FIELD_NAME, document_type_id);
        }

        /// <summary>
        /// Obtains the RALROTRO File ID using the field name and field value
        /// </summary>
        /// <param name="file_catalogue_id">catalogue id of the file to search with</param>
        /// <param name="search_field">name of the file field to search on</param>
        /// <param name="query_operator">name of the query operator to search with</param>
        /// <param name="field_value">the field value to search for</param>
        /// <returns>the found file id</returns>
        internal string GetFileIdByFieldValue(string file_catalogue_id, string search_field, string query_operator, string field_value, ref SearchDetails previous_search_details)
        {
            bool doSearch = true;
            string retValue = "";
            try
            {
                // Returns the previous result when all four inputs match exactly (case-sensitive).
                // NonNull guards fields that have never been set.
                if (previous_search_details.FileCatalogueId.NonNull().Equals(file_catalogue_id) &&
                    previous_search_details.SearchField.NonNull().Equals(search_field) &&
                    previous_search_details.QueryOperator.NonNull().Equals(query_operator) &&
                    previous_search_details.FieldValue.NonNull().Equals(field_value))
                {
                    retValue = previous_search_details.ReturnId;
                    _connection.Logger.LogInfoNormal("Using last file search result: {0}", retValue);
                    doSearch = false;
                }

                if (doSearch)
                {
                    //create search buffer
                    StringBuilder sb = new StringBuilder(new string('\0', FIELD_BUFFER_2000));

                    //build search query, note "date closed" is a search only field
                    string search_query = "\"catalogue\" \"is\" \"" + file_catalogue_id + "\"" +
                                          " and " +
                                          "\"" + search_field + "\" " +
                                          "\"" + query_operator + "\" " +
                                          "\"" + field_value + "\"" +
                                          " and " +
                                          "\"date closed\" \"is blank\" \"\"";


                    int count = 0;

                    //search for 'File'
                    _connection.Logger.LogInfoDetail("File search query = {0}", search_query);
                    // Two results are requested so that more than one match can be rejected.
                    int ret_val = ObjectiveAPI.ObjPBSearchObject("file", search_query, 2, sb, sb.Capacity, ref count);
                    _connection.Logger.LogInfoDetail("Results count = {0}", count);

                    if (ret_val == 0)
                    {

                        if (count == 1)
                        {
                            // Only unique matches are remembered, so failed or ambiguous searches
                            // are retried next time.
                            previous_search_details.FileCatalogueId = file_catalogue_id;
                            previous_search_details.SearchField = search_field;
                            previous_search_details.QueryOperator = query_operator;
                            previous_search_details.FieldValue = field_value;
                            previous_search_details.ReturnId = sb.ToString();
                            retValue = sb.ToString();
                        }
                        else
                        {
                            _connection.Logger.LogUserErrorMessage("Unable to find one and only one File which meets the entered criteria");
                            retValue = "";
                        }
                    }
                    else
                    {
                        _connection.Logger.LogUserErrorMessage("An error has occurred while searching for file which meets the entered criteria");
                        retValue = "";
                    }
                }

                return retValue;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// Obtains the id Number of the first sub-folder within the provided container.
        /// </summary>
        /// <param name="parent_id">id number of the parent folder to search with</param>
        /// <param name="folder_name">name of the folder to search for</param>
        /// <returns>the id number of the first sub-folder that matches the provided folder name</returns>
        internal string GetChildFolderId(string parent_id, string folder_name)
        {
            int num_children = 5000;
            int num_results = 0;
            int obj_hdl = 0;
            int ret_val;
            StringBuilder sb_ChildName;
            StringBuilder sb_IDs = new StringBuilder(new string('\0', LIST_BUFFER_25000));
            int bufferSize = 255;
            string child_name;

            try
            {
                _connection.Logger.LogInfoNormal("ParentID = {0}, FolderName = {1}", parent_id, folder_name);

                //search for children of the parent folder
                ret_val = ObjectiveAPI.ObjPBGetObjectChildren(parent_id, num_children, sb_IDs, sb_IDs.Capacity, ref num_results);

                if (ret_val == 0)
                {
                    if (num_results > 0)
                    {
                        // No RemoveEmptyEntries, but empty entries fail the prefix check below and
                        // are skipped.
                        var child_ids = sb_IDs.ToString().Split(',');

                        for (int ii = 0; ii < child_ids.Length; ii++)
                        {
                            _connection.Logger.LogInfoNormal("Extended IDs {0}: {1}", ii, child_ids[ii]);
                            //check if folder/document
                            if (child_ids[ii].StartsWith("f") || child_ids[ii].StartsWith("q"))
                            {
                                child_ids[ii] = child_ids[ii] ?? "";
                                // The previous handle is freed before a new one is taken; the
                                // last one is freed in finally.
                                ObjectiveHelper.FreeObjectHandle(ref obj_hdl);
                                obj_hdl = ObjectiveAPI.ObjPBGetObjectHdl(child_ids[ii].Trim());

                                sb_ChildName = new StringBuilder(new string('\0', bufferSize));
                                ret_val = ObjectiveAPI.ObjPBGetObjectAttr(obj_hdl, "name", sb_ChildName, sb_ChildName.Capacity); child_name = sb_ChildName.ToString();
                                _connection.Logger.LogInfoDetail("Return Code: {0} Child Name: {1}", ret_val, child_name);

                                if (ret_val == 0)
                                {
                                    _connection.Logger.LogInfoNormal("Sub Folder Name = {0}", child_name);

                                    //see if name equals folder name provided
                                    if (folder_name.Equals(child_name, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        _connection.Logger.LogInfoNormal("Found Sub Folder {0}", folder_name);
                                        string retValue = child_ids[ii].Trim();
                                        _connection.Logger.LogInfoNormal("Sub Folder ID = {0}", retValue);
                                        return retValue;
                                    }

                                }
                            }
                        }
                    }
                }
                else
                {
                    _connection.Logger.LogUserErrorMessage("Error finding subfolders of [{0}]. {1}", parent_id, GetObjectiveError());
                }

                return "";
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
            finally
            {
                ObjectiveHelper.FreeObjectHandle(ref obj_hdl);
            }
        }

        /// <summary>
        /// Obtains the ID number of the specified subfolder contained within the parent container
        /// </summary>
        /// <param name="parent_id">id of the parent folder to search for</param>
        /// <param name="sub_path">the subpath of the child folder to retrieve ID from. This value can be concatenated together to find subfolders within the subfolder</param>
        /// <returns>ID number of subfolder</returns>
        internal string GetSubFolderId(string parent_id, string sub_path)
        {
            string[] sub_path_parts;
            string child_id = "";

            try
            {
                _connection.Logger.LogInfoNormal("ParentID = {0}, SubPath = {1}", parent_id, sub_path);

                // Each backslash adds one level, e.g. "Corr\In" looks up "Corr" under the parent
                // and then "In" under that.
                sub_path_parts = sub_path.Split('\\');

                //check all sub paths until child ID is found or until all the sub paths have been checked
                string searchId = parent_id;
                for (int ii = 0; ii < sub_path_parts.Length; ii++)
                {
                    //get the child ID from the folder names
                    searchId = GetChildFolderId(searchId, sub_path_parts[ii]);

                    if (!string.IsNullOrEmpty(searchId))
                    {
                        child_id = searchId;
                    }
                    else
                    {
                        _connection.Logger.LogWarnNormal("Sub folder could not be found");
                        // A miss at any level gives "", never a partial path.
                        child_id = "";
                        break;
                    }
                }

                return child_id;

            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                return "";
            }
        }

        #endregion RALROTRO File and Workgroup Methods
    }
}
