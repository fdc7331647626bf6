/*
 * Wraps one session with a Laserfiche repository through the LFSO81Lib and DocumentProcessor81
 * libraries, offering browsing, template, upload, export and page-merge operations behind
 * ILaserficheConnector. Connect must succeed first: it fills _connection and _database, and every
 * public method except Connect and Disconnect reads _database directly, so calling them before
 * Connect or after Disconnect ends in an exception or a false result. Lookups return LFItemObj
 * snapshots built by GetEntryInfo. The write paths (CreateDocument, UploadRevision,
 * ReplaceDocument, AppendDocument, PrependDocument) all pass the file through
 * UploadFileToDocument, which chooses electronic or image import and can run OCR. Field values are
 * meant to go through ValidateFieldValues, which turns text into typed ValidatedValues that
 * CreateDocument writes into the template.
 */
namespace LaserfichePlugin
{
    /// <summary>
    /// Holds the state of a single connection. The _last* fields and _usingSsl remember the
    /// arguments of the last successful Connect, so a repeat call with the same arguments reuses
    /// the session instead of logging in again.
    /// </summary>
    internal class LaserficheConnectorV81_Class : ILaserficheConnector
    {
        private const string MODULE_NAME = "LaserficheConnectorV81_Class";
        /// <summary>
        /// Used only inside log and error messages; it selects nothing at run time.
        /// </summary>
        private const string SDK_VERSION = "8.1";

        /// <summary>
        /// Created in Connect and terminated in Disconnect; Connect treats a non-null value
        /// together with a non-empty _lastServer as a live session that may be reused.
        /// </summary>
        private LFSO81Lib.LFConnection _connection;
        private LFSO81Lib.LFDatabase _database;
        /// <summary>
        /// Created lazily by OCRDocumentPages on first use and kept for later uploads until
        /// Disconnect clears it.
        /// </summary>
        private DocumentProcessor81.OCREngine _ocrEngine;
        private string _lastServer;
        private string _lastUsername;
        /// <summary>
        /// Compared in Connect with exact, case-sensitive equality, unlike the server, database and
        /// user name.
        /// </summary>
        private string _lastPassword;
        private string _lastDatabase;
        /// <summary>
        /// Disconnect does not clear this flag, but that cannot cause a false reuse, because
        /// Connect only compares it after finding _connection non-null and _lastServer set, and
        /// Disconnect clears both.
        /// </summary>
        private bool _usingSsl;

        /// <summary>
        /// Here result is true on error, so the method returns !result: true with root_folder
        /// filled when the root folder was read, false when anything threw, including _database
        /// being null before Connect. On false, root_folder may be null or partly filled, since it
        /// is created before the ID and name are read.
        /// </summary>
        public bool GetDBRootFolder(out LFItemObj root_folder)
        {
            bool result = false;
            root_folder = null;
            try
            {
                LFSO81Lib.LFFolder f = _database.RootFolder;
                root_folder = new LFItemObj();
                root_folder.ID = f.ID;
                root_folder.Title = f.DisplayName;
                root_folder.EntryType = "Folder";
                // The folder object is released once its ID and name have been copied; the
                // returned LFItemObj keeps no reference to it.
                f.Dispose();
                f = null;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogWarnNormal(string.Format("Unable to get DB Root Folder: {0}", e.Message));
                result = true;
            }
            return (!result);
        }

        /// <summary>
        /// Returns the SourceName of every link type in the order the collection yields them; a
        /// database with no link types gives an empty array, not null. Nothing is caught here, so
        /// library errors reach the caller.
        /// </summary>
        public string[] GetDBLinkTypes()
        {
            LFSO81Lib.ILFCollection ll = _database.GetAllLinkTypes();
            string[] sa = new string[] { };
            foreach (LFSO81Lib.LFLinkType lt in ll)
            {
                // The array grows by one slot per item, and the new value goes at
                // GetUpperBound(0), the last index; after three link types sa has length 3 with
                // indexes 0 to 2. GetDBVolumes, GetDBTags, GetDBTemplates and GetFolderContents
                // fill their arrays the same way.
                System.Array.Resize<string>(ref sa, sa.Length + 1);
                sa[sa.GetUpperBound(0)] = lt.SourceName;
            }
            ll.Dispose();
            ll = null;
            return sa;
        }

        /// <summary>
        /// Returns true when a session is ready, reused or new, and false with error_message set
        /// otherwise; it does not throw. The nested try blocks choose the error text: a failure
        /// while creating the application object reports an SDK runtime problem, a failure from the
        /// server lookup through login reports a login failure, and anything else in the reuse
        /// check reports a generic connect failure.
        /// </summary>
        public bool Connect(string server_name, string database_name, string user_name, string password, bool use_ssl, out string error_message)
        {
            error_message = "";
            bool result;
            try
            {
                // A session is reused only when all five values match: server, database and user
                // name ignoring case under the current culture, and password and SSL flag exactly.
                // Reconnecting with 'SRV1' after 'srv1' with the same other values reuses the
                // session; a password that differs only in case forces a new login.
                if (_connection != null && !string.IsNullOrEmpty(_lastServer))
                {
                    if (string.Equals(_lastServer, server_name, System.StringComparison.CurrentCultureIgnoreCase)
                        && string.Equals(_lastDatabase, database_name, System.StringComparison.CurrentCultureIgnoreCase)
                        && string.Equals(_lastUsername, user_name, System.StringComparison.CurrentCultureIgnoreCase)
                        && _lastPassword == password && _usingSsl == use_ssl)
                    {
                        PluginLogger.LogInfoNormal("Using existing session with Laserfiche server.");
                        return true;
                    }
                    PluginLogger.LogInfoNormal("The logon credentials have changed. Terminating the current session.");
                    // The old session is terminated and all cached state cleared before the new
                    // login starts, so the previous session is not kept even if the new login
                    // fails.
                    this.Disconnect();
                }
                try
                {
                    PluginLogger.LogInfoNormal("Initialising LFApplication");
                    // Creating the application object sits outside the inner try, so a failure
                    // here is reported by the middle catch as an SDK runtime problem, not as a
                    // failed login.
                    LFSO81Lib.ILFApplication lfApp = new LFSO81Lib.LFApplicationClass();
                    try
                    {
                        PluginLogger.LogInfoNormal(string.Format("Getting server by name '{0}'", server_name));
                        LFSO81Lib.ILFServer lfServer = lfApp.GetServerByName(server_name);
                        PluginLogger.LogInfoNormal(string.Format("Getting database by name '{0}'", database_name));
                        // _database is assigned before the login below, so it is already set even
                        // if Create then throws.
                        _database = lfServer.GetDatabaseByName(database_name);

                        _connection = new LFSO81Lib.LFConnectionClass();
                        // Shared, user name, password, application name and Secure are all set on
                        // the connection before Create, which opens the session against _database.
                        _connection.Shared = true;
                        _connection.UserName = user_name;
                        _connection.Password = password;
                        _connection.ApplicationName = "PriraTor";
                        _connection.Secure = use_ssl;

                        // The concatenation is empty only when both user name and password are
                        // null or empty. That case is logged as single sign-on, but both branches
                        // call Create on the same connection object.
                        if (!string.IsNullOrEmpty(user_name + password))
                        {
                            PluginLogger.LogInfoNormal("Connecting to Laserfiche. Logon = " + user_name);
                            _connection.Create(_database);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Connecting to Laserfiche using SSO");
                            _connection.Create(_database);
                        }
                        // The cached values are written only after Create has returned, so only a
                        // successful login is remembered for the reuse check above.
                        _lastServer = server_name;
                        _lastDatabase = database_name;
                        _lastUsername = user_name;
                        _lastPassword = password;
                        _usingSsl = use_ssl;
                        result = true;
                    }
                    catch (System.Exception e)
                    {
                        PluginLogger.LogException(e);
                        error_message = PluginHelper.FormatException(string.Format("Login to Laserfiche {0} failed.", (SDK_VERSION)), e);
                        result = false;
                    }

                }
                catch (System.Exception e)
                {
                    PluginLogger.LogException(e);
                    error_message = PluginHelper.FormatException(string.Format("Initialise Laserfiche {0} SDK runtime failed.", (SDK_VERSION)), e);
                    result = false;
                }
            }
            catch (System.Exception e)
            {
                PluginLogger.LogException(e);
                error_message = PluginHelper.FormatException("Connect failed.", e);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Copies the common properties of an entry into a new LFItemObj and maps the library's
        /// entry type to 'Document', 'Shortcut', 'Folder' or 'Series'. Any other type leaves
        /// EntryType unassigned here. MimeType stays empty except for documents, which take it from
        /// their electronic file object.
        /// </summary>
        private LFItemObj GetEntryInfo(LFSO81Lib.ILFEntry entry)
        {
            LFItemObj item = new LFItemObj();
            item.ID = entry.ID;
            item.Title = entry.DisplayName;
            item.IsLocked = entry.IsLocked;
            item.FullPath = entry.FullPath;
            item.MimeType = "";

            switch (entry.EntryType)
            {
                case LFSO81Lib.Entry_Type.DocumentEntry:
                    {
                        item.EntryType = "Document";
                        LFSO81Lib.LFDocument doc = (LFSO81Lib.LFDocument)entry;
                        LFSO81Lib.ILFElectFile electFile = doc.ElectFile;
                        item.MimeType = electFile.MimeType;
                        break;
                    }
                case LFSO81Lib.Entry_Type.ShortcutEntry:
                    {
                        item.EntryType = "Shortcut";
                        break;
                    }
                case LFSO81Lib.Entry_Type.FolderEntry:
                    {
                        item.EntryType = "Folder";
                        break;
                    }
                case LFSO81Lib.Entry_Type.SeriesEntry:
                    {
                        item.EntryType = "Series";
                        break;
                    }
            }
            return item;
        }

        /// <summary>
        /// Lists the direct children of folder parent_id, in the order the library enumerates them,
        /// as LFItemObj values. On any error, including parent_id naming an entry that fails the
        /// cast to LFFolder, it logs a warning and returns false with items null; an empty folder
        /// returns true with an empty array.
        /// </summary>
        public bool GetFolderContents(int parent_id, out LFItemObj[] items)
        {
            bool result;

            try
            {
                LFSO81Lib.LFFolder folder = (LFSO81Lib.LFFolder)_database.GetEntryByID(parent_id);
                LFSO81Lib.ILFCollection folder_contents = folder.GetChildren();

                items = new LFItemObj[] { };
                foreach (LFSO81Lib.ILFEntry entry in folder_contents)
                {
                    LFItemObj item = GetEntryInfo(entry);
                    if (item != null)
                    {
                        System.Array.Resize<LFItemObj>(ref items, items.Length + 1);
                        items[items.GetUpperBound(0)] = item;
                    }
                }
                // The items array holds copied values only, so the collection and the folder can
                // be released before returning.
                folder_contents.Dispose();
                folder_contents = null;
                folder.Dispose();
                folder = null;
                result = true;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogWarnNormal("Unable to get folder contents! Error: " + e.Message);
                items = null;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Existence is inferred from the lookup not throwing. Any exception gives false: the name
        /// is absent, parent_id does not exist or is not a folder, or there is no connection.
        /// </summary>
        public bool ChildEntryExists(int parent_id, string entry_name)
        {
            bool rtn = false;
            LFSO81Lib.ILFEntry entry = null;
            LFSO81Lib.ILFEntry parent_entry = null;
            try
            {
                PluginLogger.LogInfoNormal("Checking for child entry with name: " + entry_name);
                parent_entry = (LFSO81Lib.ILFEntry) _database.GetEntryByID(parent_id);
                entry = (LFSO81Lib.ILFEntry) _database.GetEntryByNameAndParent(entry_name, (LFSO81Lib.LFFolder) parent_entry);
                rtn = true;
            }
            catch
            {

            }
            finally
            {
                // DisposeEntry ignores null, so these calls also work when a lookup threw before
                // its variable was assigned.
                DisposeEntry(ref parent_entry);
                DisposeEntry(ref entry);
            }
            return rtn;
        }

        /// <summary>
        /// Returns the allowed values of a list field in template order. It throws when the
        /// template or field lookup fails or when the field is not of list type; nothing is caught
        /// here.
        /// </summary>
        public string[] GetTemplateFieldListValues(string template_name, string field_name)
        {
            PluginLogger.LogInfoNormal("Getting template by name: " + template_name);
            LFSO81Lib.ILFTemplate t = _database.GetTemplateByName(template_name);

            PluginLogger.LogInfoNormal("Getting field by name: " + field_name);
            LFSO81Lib.ILFTemplateField f = (LFSO81Lib.ILFTemplateField)t.get_ItemByName(field_name);

            if (f.Type != LFSO81Lib.Field_Type.FIELD_LIST)
            {
                throw new System.Exception("Invalid template field specified, field type must be List");
            }

            PluginLogger.LogInfoNormal("Getting list values");
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            // List items are numbered 1 to Count inclusive; a field with three items reads f[1],
            // f[2] and f[3] into positions 0, 1 and 2 of the result.
            for (int i = 1; i <= f.Count; ++i)
            {
                PluginLogger.LogInfoDetail("Adding list value: " + f[i]);
                values.Add(f[i]);
            }

            return values.ToArray();
        }

        /// <summary>
        /// Fills ValidatedValues for each entry of fields with typed values ready for
        /// CreateDocument, and throws on the first invalid value, so later entries are left
        /// untouched. Types 'Data' and 'Unknown' are skipped and their ValidatedValues set to null.
        /// An entry whose StringValues is null keeps whatever ValidatedValues it already had. Type
        /// is compared against the same strings that GetTemplateFields produces.
        /// </summary>
        public void ValidateFieldValues(string template_name, ref FieldValue_Struct[] fields)
        {
            LFSO81Lib.ILFTemplate lf_template = _database.GetTemplateByName(template_name);

            for (int n_field = 0; n_field < fields.Length; n_field++)
            {
                // Changes go into the local field_value and are stored back into fields[n_field]
                // at the end of each pass; that write-back is how the ref array carries the
                // results to the caller.
                FieldValue_Struct field_value = fields[n_field];

                if ("Data" == field_value.Type || "Unknown" == field_value.Type)
                {
                    string msg = string.Format("Ignoring field '{0}'. Type '{1}' is not supported.", field_value.Name, field_value.Type);
                    PluginLogger.LogWarnNormal(msg);
                    field_value.ValidatedValues = null;
                }
                else
                {
                    string msg = string.Format("Attempting to validate field '{0}' value(s)", field_value.Name);
                    PluginLogger.LogInfoNormal(msg);
                    // The template field is looked up even when StringValues is null, so an
                    // unknown field name throws for such entries too.
                    LFSO81Lib.ILFTemplateField lf_field = (LFSO81Lib.ILFTemplateField)lf_template.get_ItemByName(field_value.Name);

                    if (field_value.StringValues != null)
                    {
                        // ValidatedValues gets one slot per input string, so positions line up:
                        // StringValues[i] becomes ValidatedValues[i].
                        field_value.ValidatedValues = new object[field_value.StringValues.Length];

                        // There must be at least 1 value if the field is required
                        if (lf_field.Required && field_value.StringValues.Length == 0)
                        {
                            throw new System.Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. " +
                                                    "\nOne or more template field values supplied are invalid.");
                        }

                        for (int n_value = 0; n_value < field_value.StringValues.Length; n_value++)
                        {
                            string field_value_str = field_value.StringValues[n_value];

                            // Check if the field is required
                            if (lf_field.Required && field_value_str == "")
                            {
                                throw new System.Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. " +
                                                        "\nOne or more template field values supplied are invalid.");
                            }

                            // Check if the field value satisfies the constraint
                            if (field_value.Type == "String")
                            {
                                // The regular expression check runs on the raw text before
                                // parsing, and only for String fields; ValidateStringUsingRegex
                                // itself passes empty values.
                                ValidateStringUsingRegex(lf_field, field_value_str);
                            }

                            object parse_obj = null;
                            // Empty text for any type other than List or String is stored as null
                            // rather than parsed, so an optional empty Number or Date field
                            // becomes null. List and String keep the empty string, because
                            // ParseFieldValue returns it unchanged.
                            if (field_value_str != "" || field_value.Type == "List" || field_value.Type == "String")
                            {
                                parse_obj = ParseFieldValue(field_value.Name, field_value.Type, field_value_str);
                                PluginLogger.LogInfoDetail("Value after validation: " + parse_obj);
                            }
                            field_value.ValidatedValues[n_value] = parse_obj;
                        }
                    }
                    lf_field = null;
                }
                fields[n_field] = field_value;
            }
            lf_template = null;
        }

        /// <summary>
        /// Adds each named tag with an empty comment to the document's tag data and commits them
        /// all with one Update after the loop. If any name fails to resolve, Update is not reached.
        /// Errors are rethrown as a new exception that keeps only the original message, with a
        /// method-name prefix.
        /// </summary>
        private void SetDocumentTags(LFSO81Lib.LFDocument document, string[] tag_names)
        {
            try
            {
                LFSO81Lib.LFTagData tags = document.TagData;

                foreach (string tag_name in tag_names)
                {
                    LFSO81Lib.LFTag tag = _database.GetTagByName(tag_name);
                    tags.AddTag(tag, "");
                }
                tags.Update();
            }
            catch (System.Exception e)
            {
                throw new System.Exception("SetDocumentTags Error: " + e.Message);
            }
        }

        /// <summary>
        /// For each requested link, every link type whose SourceName equals LinkType exactly
        /// (case-sensitive) gets a link from source to the entry at path LinkTo, so two link types
        /// sharing a SourceName would produce two links. A LinkType that matches none throws and
        /// stops the remaining values.
        /// </summary>
        private void SetDocumentLinks(LFSO81Lib.LFDocument source, LinkValue_Struct[] values)
        {
            LFSO81Lib.ILFCollection lt_list = null;
            try
            {
                lt_list = _database.GetAllLinkTypes();
                foreach (LinkValue_Struct link_value in values)
                {
                    bool found = false;
                    foreach (LFSO81Lib.LFLinkType lt in lt_list)
                    {
                        if (lt.SourceName == link_value.LinkType)
                        {
                            found = true;
                            // The target is resolved by repository path and cast to a document; if
                            // the path does not name a document, the cast fails and ends the whole
                            // call with an error.
                            LFSO81Lib.LFDocument target = (LFSO81Lib.LFDocument)_database.GetEntryByPath(link_value.LinkTo);

                            LFSO81Lib.LFEntryLink entry_link = new LFSO81Lib.LFEntryLinkClass();
                            entry_link.Create((LFSO81Lib.ILFEntry)source, (LFSO81Lib.ILFEntry)target, lt);
                            target.Dispose();
                            target = null;
                        }
                    }
                    if (!found)
                    {
                        throw new System.Exception("Link type " + link_value.LinkType + " not found in database!");
                    }
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception("SetDocumentLinks Error: " + e.Message);
            }
            finally
            {
                // The link type list is released in finally, on both the success and the error
                // path; the rethrown error keeps only the message.
                if (lt_list != null)
                {
                    lt_list.Dispose();
                    lt_list = null;
                }
            }
        }

        /// <summary>
        /// An empty or null volume_name means the parent folder's default volume; otherwise the
        /// named volume is looked up in the database. Errors are rethrown with a 'GetVolume Error'
        /// prefix and the original message only.
        /// </summary>
        private LFSO81Lib.LFVolume GetVolume(string volume_name, LFSO81Lib.LFFolder folder)
        {
            LFSO81Lib.LFVolume rtnVol = null;

            try
            {
                if (string.IsNullOrEmpty(volume_name))
                {
                    rtnVol = folder.DefaultVolume;
                }
                else
                {
                    rtnVol = _database.GetVolumeByName(volume_name);
                }
                return rtnVol;
            }
            catch (System.Exception e)
            {
                throw new System.Exception("GetVolume Error: " + e.Message);
            }
        }

        /// <summary>
        /// Exports the document at document_path into export_folder and returns the written file
        /// path plus an LFItemObj for the document. Any failure, such as the path not naming a
        /// document, is logged and gives false. Because the out value is assigned inside the
        /// private overload, export_file_path can already hold a path when the failure came after
        /// that point.
        /// </summary>
        public bool ExportFile(string document_path, string export_folder, out string export_file_path, out LFItemObj document_info)
        {
            bool rtn = false;

            LFSO81Lib.LFDocument doc = null;
            export_file_path = "";
            document_info = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting Laserfiche document: " + document_path);
                doc = (LFSO81Lib.LFDocument)_database.GetEntryByPath(document_path);
                ExportFile(doc, export_folder, out export_file_path);
                document_info = GetEntryInfo((LFSO81Lib.ILFEntry)doc);
                rtn = true;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogException(e);
                rtn = false;
            }
            finally
            {
                // The document is released in finally whether the export succeeded or not.
                if (doc != null)
                {
                    doc.Dispose();
                    doc = null;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Hands every page of document to a DocumentExporter and writes one file under
        /// export_folder, with its path returned through export_file_path. A document with an
        /// electronic file is exported in the electronic format and keeps that file's extension;
        /// without one, all pages go out as a single multi-page TIFF with extension 'tif'.
        /// </summary>
        private void ExportFile(LFSO81Lib.LFDocument document, string export_folder, out string export_file_path)
        {
            export_file_path = "";
            LFSO81Lib.LFElectFile electFile = document.ElectFile;
            LFSO81Lib.LFDocumentPages docPages = document.Pages;
            docPages.MarkAllPages();
            DocumentProcessor81.DocumentExporter docExporter = new DocumentProcessor81.DocumentExporterClass();

            docExporter.AddSourcePages(docPages);

            if (DocumentHasElectronicFile(document))
            {
                PluginLogger.LogInfoNormal("Exporting document electronic file");
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, electFile.Extension);
                docExporter.Format = DocumentProcessor81.Document_Format.RF_ELECTRONIC;
                docExporter.ExportToFile(export_file_path);
            }
            else
            {
                PluginLogger.LogInfoNormal("Exporting document pages as multi-page tiff");
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, "tif");
                docExporter.Format = DocumentProcessor81.Document_Format.RF_TIFF;
                docExporter.ExportToFile(export_file_path);
            }
        }

        /// <summary>
        /// Returns the child named entry_name directly under parent_id. If the parent or the child
        /// cannot be found, it throws an exception that wraps the library error, unlike
        /// ChildEntryExists, which reports absence as false.
        /// </summary>
        public LFItemObj GetEntryByName(int parent_id, string entry_name)
        {
            LFSO81Lib.ILFEntry entry = null;
            LFSO81Lib.ILFEntry parent_entry = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting parent entry by id: " + parent_id);
                parent_entry = (LFSO81Lib.ILFEntry)_database.GetEntryByID(parent_id);
                PluginLogger.LogInfoNormal("Getting child entry by name: " + entry_name);
                entry = (LFSO81Lib.ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFSO81Lib.LFFolder)parent_entry);
                LFItemObj folder_item = this.GetEntryInfo(entry);
                return folder_item;
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Get entry by name failed", e);
            }
            finally
            {
                DisposeEntry(ref parent_entry);
                DisposeEntry(ref entry);
            }
        }

        /// <summary>
        /// Looks up any entry by ID and returns its snapshot; failures are rethrown with the
        /// original as inner exception, and the library object is released either way.
        /// </summary>
        public LFItemObj GetEntryByID(int entry_id)
        {
            LFSO81Lib.ILFEntry entry = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting entry by id: " + entry_id);
                entry = (LFSO81Lib.ILFEntry)_database.GetEntryByID(entry_id);
                LFItemObj folder_item = this.GetEntryInfo(entry);
                return folder_item;
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Get entry by id failed", e);
            }
            finally
            {
                DisposeEntry(ref entry);
            }
        }

        /// <summary>
        /// Resolves a backslash-separated path to an LFItemObj. In lookup mode the path must
        /// already exist. In create mode each missing part is created as a folder, so every part of
        /// the path ends up as a folder. All errors are rethrown wrapped in 'Get entry by path
        /// failed'.
        /// </summary>
        public LFItemObj GetEntryByPath(string entry_path, bool create_missing_folders)
        {
            LFSO81Lib.ILFEntry entry = null;
            LFSO81Lib.ILFEntry parent_entry = null;
            try
            {
                if (create_missing_folders)
                {
                    // Splitting drops empty parts, so leading, trailing or doubled backslashes are
                    // ignored: '\Inbox\\Sub\' gives ['Inbox', 'Sub']. An empty path gives no
                    // parts, and the root folder's snapshot is returned.
                    string[] folder_names = entry_path.Split(new string[] { "\\" }, System.StringSplitOptions.RemoveEmptyEntries);

                    entry = (LFSO81Lib.ILFEntry) _database.RootFolder;
                    // entry holds the folder reached so far. Each step looks up the next name
                    // under it, then disposes it and moves on to the child, so only one level is
                    // held open at a time.
                    foreach (string name in folder_names)
                    {
                        try
                        {
                            parent_entry = (LFSO81Lib.ILFEntry)_database.GetEntryByNameAndParent(
                                                                            name,
                                                                            (LFSO81Lib.LFFolder)entry);
                        }
                        catch
                        {
                            // Any lookup failure is treated as a missing folder: it is created
                            // under the current folder with auto_rename off, then re-read by ID to
                            // continue the walk. If creation fails, its error message becomes the
                            // thrown exception.
                            int new_folder_id = 0;
                            string error_msg = "";

                            if (!CreateFolder(entry.ID, name, false, out new_folder_id, out error_msg))
                            {
                                throw new System.Exception(error_msg);
                            }
                            PluginLogger.LogInfoNormal("Getting new folder by id: " + new_folder_id);
                            parent_entry = (LFSO81Lib.ILFEntry)_database.GetEntryByID(new_folder_id);
                        }
                        DisposeEntry(ref entry);
                        entry = parent_entry;
                    }
                    LFItemObj folder_item = this.GetEntryInfo(entry);
                    return folder_item;
                }
                else
                {
                    // The path is normalised to start with exactly one backslash: '\\A\B', 'A\B'
                    // and '\A\B' all become '\A\B', and null becomes a single backslash.
                    entry_path = "\\" + (entry_path ?? "").TrimStart(new char[] { '\\' });
                    PluginLogger.LogInfoNormal("Getting entry at path: " + entry_path);
                    parent_entry = (LFSO81Lib.ILFEntry) _database.GetEntryByPath(entry_path);
                    LFItemObj folder_item = this.GetEntryInfo(parent_entry);
                    return folder_item;
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Get entry by path failed", e);
            }
            finally
            {
                DisposeEntry(ref entry);
                DisposeEntry(ref parent_entry);
            }
        }

        /// <summary>
        /// Creates folder_name under parent_id and returns the new ID. The parent must be a folder
        /// or a series. Any other kind, a failed cast to LFFolder or a failed Create returns false
        /// with error_message set to the exception message and folder_id left at 0. auto_rename is
        /// passed straight to Create.
        /// </summary>
        public bool CreateFolder(int parent_id, string folder_name, bool auto_rename, out int folder_id, out string error_message)
        {
            bool rtn = true;

            LFSO81Lib.LFFolder parent_folder = null;
            LFSO81Lib.LFFolder new_folder = null;
            folder_id = 0;
            error_message = "";

            try
            {
                parent_folder = (LFSO81Lib.LFFolder)_database.GetEntryByID(parent_id);
                if (parent_folder.EntryType == LFSO81Lib.Entry_Type.FolderEntry || parent_folder.EntryType == LFSO81Lib.Entry_Type.SeriesEntry)
                {
                    new_folder = new LFSO81Lib.LFFolderClass();
                    new_folder.Create(folder_name, parent_folder, auto_rename);
                    folder_id = new_folder.ID;
                    rtn = true;
                }
                else
                {
                    throw new System.Exception("Parent entry type is not supported");
                }
            }
            catch (System.Exception e)
            {
                PluginLogger.LogWarnNormal("Unable to create folder - " + e.Message);
                error_message = e.Message;
                rtn = false;
            }
            finally
            {
                // Both folder objects are released in finally; only the ID leaves this method, and
                // GetEntryByPath uses it to re-open the folder.
                DisposeEntry(ref parent_folder);
                DisposeEntry(ref new_folder);
            }
            return rtn;
        }

        /// <summary>
        /// Builds a new document in folder_id in a fixed order: resolve the volume, create the
        /// entry, apply the template and field values, add tags, add links, import the file, then
        /// return a snapshot. Any failure returns false with 'Upload document failed: ' plus the
        /// message, and logs a warning.
        /// </summary>
        public bool CreateDocument(int folder_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool rtn = false;

            LFSO81Lib.LFFolder parent_folder = null;
            LFSO81Lib.LFDocument new_doc = null;
            error_message = "";
            document_info = null;

            try
            {
                PluginLogger.LogInfoNormal("Getting parent folder by id: " + folder_id);
                parent_folder = (LFSO81Lib.LFFolder)_database.GetEntryByID(folder_id);

                // Get upload volume
                PluginLogger.LogInfoNormal("Attempting to create new document");
                LFSO81Lib.LFVolume volume = GetVolume(create_options.VolumeName, parent_folder);

                // Create document
                new_doc = new LFSO81Lib.LFDocumentClass();
                // AutoRename is passed to Create, which handles a DocumentName that is already
                // used in the folder.
                new_doc.Create(create_options.DocumentName, parent_folder, volume, create_options.AutoRename);

                // Apply field values
                if (!string.IsNullOrEmpty(create_options.TemplateName))
                {
                    PluginLogger.LogInfoNormal("Applying template data to document");
                    LFSO81Lib.ILFFieldData fields = new_doc.FieldData;
                    fields.Template = _database.GetTemplateByName(create_options.TemplateName);

                    if (create_options.FieldValues != null)
                    {
                        foreach (FieldValue_Struct s in create_options.FieldValues)
                        {
                            // Values come from ValidatedValues, which ValidateFieldValues fills.
                            // Null or zero values write null and clear the field, one value writes
                            // that scalar, and two or more pass the whole object array for a
                            // multi-value field. Data and Unknown fields are never written.
                            if (s.Type != "Data" && s.Type != "Unknown")
                            {
                                if (s.ValidatedValues == null)
                                {
                                    fields.set_Field(s.Name, null);
                                }
                                else
                                {
                                    if (s.ValidatedValues.Length == 0)
                                    {
                                        fields.set_Field(s.Name, null);
                                    }
                                    else if (s.ValidatedValues.Length == 1)
                                    {
                                        fields.set_Field(s.Name, s.ValidatedValues[0]);
                                    }
                                    else if (s.ValidatedValues.Length > 1)
                                    {
                                        // Add multiple values
                                        fields.set_Field(s.Name, s.ValidatedValues);
                                    }
                                }
                            }
                        }
                    }
                    // Update commits the template and all field values together, after every field
                    // has been set.
                    fields.Update();
                }

                // Apply any tags
                if (create_options.TagNames != null)
                {
                    PluginLogger.LogInfoNormal("Applying tags to document");
                    SetDocumentTags(new_doc, create_options.TagNames);
                }

                // Apply any links
                if (create_options.Links != null)
                {
                    PluginLogger.LogInfoNormal("Applying links to document");
                    SetDocumentLinks(new_doc, create_options.Links);
                }

                // Upload the file onto the document
                UploadFileToDocument(document_path,
                                    create_options.ImportAsElectronicFile, create_options.OcrPages,
                                    new_doc, DocumentActions.NewVersion);
                // The snapshot is read after the import, so it reflects the document's final
                // state, including the MIME type of any electronic file just imported.
                document_info = GetEntryInfo((LFSO81Lib.ILFEntry)new_doc);
                rtn = true;
            }
            catch (System.Exception e)
            {
                error_message = "Upload document failed: " + e.Message;
                PluginLogger.LogWarnNormal(error_message);
                rtn = false;
            }
            finally
            {
                DisposeEntry(ref new_doc);
                DisposeEntry(ref parent_folder);
            }
            return rtn;
        }

        /// <summary>
        /// Stores new content in an existing document as a new version. It refuses a document
        /// checked out by another user, puts the document under version control if needed, imports
        /// with NewVersion (a page replace for image imports) and then calls Update. Errors return
        /// false with the raw message.
        /// </summary>
        public bool UploadRevision(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool rtn = false;

            LFSO81Lib.LFDocument document = null;
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                // Get the document
                document = (LFSO81Lib.LFDocument)_database.GetEntryByID(document_id);

                // Check if the document is checked out
                PluginLogger.LogInfoNormal("Getting document version control info");
                LFSO81Lib.LFVersionControlInfo vc_info = document.VersionControlInfo;
                // A checkout by the current user is allowed; only another user's checkout blocks,
                // and the message names that user.
                if (vc_info.IsCheckedOut && !vc_info.IsCheckedOutByMe)
                {
                    throw new System.Exception("Document is checked out to user: " + vc_info.CheckedOutUserName);
                }
                // Put under version control if not already
                if (!vc_info.IsVersionControlled)
                {
                    PluginLogger.LogInfoNormal("Putting document under version control");
                    vc_info.PutUnderVersionControl();
                }

                // Upload and replace the file
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.NewVersion);
                document.Update();
                document_info = GetEntryInfo((LFSO81Lib.ILFEntry)document);
                rtn = true;

            }
            catch (System.Exception e)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
                error_message = e.Message;
                rtn = false;
            }
            finally
            {
                DisposeEntry(ref document);
            }
            return rtn;
        }

        /// <summary>
        /// Empties an existing document's pages and electronic file, then imports document_path in
        /// their place. Unlike UploadRevision, it takes a write lock on the document and does not
        /// touch version control.
        /// </summary>
        public bool ReplaceDocument(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool rtn = false;

            LFSO81Lib.LFDocument document = null;
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                // Get the document
                document = (LFSO81Lib.LFDocument)_database.GetEntryByID(document_id);

                // Check if the document is checked out
                PluginLogger.LogInfoNormal("Getting document version control info");
                LFSO81Lib.LFVersionControlInfo vc_info = document.VersionControlInfo;
                LFSO81Lib.LFElectFile elect_file = document.ElectFile;
                LFSO81Lib.LFDocumentPages pages = document.Pages;

                document.LockObject(LFSO81Lib.Lock_Type.WriteLock);
                if (vc_info.IsCheckedOut && !vc_info.IsCheckedOutByMe)
                {
                    throw new System.Exception("Document is checked out to user: " + vc_info.CheckedOutUserName);
                }

                // Clear all document pages
                if (pages.Count > 0)
                {
                    PluginLogger.LogInfoNormal("Deleting existing document pages on Laserfiche server");
                    pages.LockObject(LFSO81Lib.Lock_Type.WriteLock);
                    pages.MarkAllPages();
                    pages.DeleteMarkedPages();
                    pages.UnlockObject();
                    pages.Update();
                }


                // The electronic file is deleted separately from the pages, so a document holding
                // both loses both before the new file is imported.
                if (!elect_file.IsEmpty)
                {
                    PluginLogger.LogInfoNormal("Deleting existing electronic file on Laserfiche server");
                    elect_file.Delete();
                }

                // Upload and replace the file
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.ReplacePages);
                // ReplacePages matches no case in UploadFileToDocument's switch, so no PageAction
                // or PageIndex is set there for an image import; the pages were emptied above.
                document.Update();
                document_info = GetEntryInfo((LFSO81Lib.ILFEntry)document);
                rtn = true;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
                error_message = e.Message;
                rtn = false;
            }
            finally
            {
                DisposeEntry(ref document);
            }
            return rtn;
        }

        /// <summary>
        /// Adds the content of document_path after the existing content. With an electronic file
        /// present, the stored file is exported to the system temp folder,
        /// document_tools.AppendPages merges the new file into that export, and the merged export
        /// is uploaded. Otherwise document_path is uploaded directly as pages placed after the last
        /// page. Any temp export is deleted in finally on success and on failure.
        /// </summary>
        public bool AppendDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool rtn = false;

            LFSO81Lib.LFDocument document = null;
            string export_filepath = "";
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                // Get the document
                document = (LFSO81Lib.LFDocument)_database.GetEntryByID(document_id);

                // Check if the document is checked out
                PluginLogger.LogInfoNormal("Getting document version control info");
                LFSO81Lib.LFVersionControlInfo vc_info = document.VersionControlInfo;

                if (vc_info.IsCheckedOut && !vc_info.IsCheckedOutByMe)
                {
                    throw new System.Exception("Document is checked out to user: " + vc_info.CheckedOutUserName);
                }

                if (DocumentHasElectronicFile(document))
                {
                    ExportFile(document, System.IO.Path.GetTempPath(), out export_filepath);
                    // The export path is the second argument and is the file that receives the
                    // pages, as the error message shows; a false result stops the method before
                    // anything is uploaded.
                    if (!document_tools.AppendPages(document_path, export_filepath ))
                    {
                        throw new System.Exception("Append pages to file '" + export_filepath + "' failed");
                    }
                    // If the merged export has a .pdf extension or ImportAsElectronicFile is set,
                    // it is imported as the electronic file rather than as pages.
                    UploadFileToDocument(export_filepath, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }
                else
                {
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }

                document_info = GetEntryInfo((LFSO81Lib.ILFEntry)document);
                rtn = true;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogException(e);
                error_message = e.Message;
                rtn = false;
            }
            finally
            {
                DisposeEntry(ref document);
                // export_filepath is still empty when no export happened; the delete call runs
                // either way.
                PluginHelper.SafeDeleteFile(export_filepath);
            }
            return rtn;
        }

        /// <summary>
        /// Follows the same steps as AppendDocument but calls document_tools.PrependPages and uses
        /// DocumentActions.PrependPages, so the new pages go before the existing content.
        /// </summary>
        public bool PrependDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool rtn = false;

            LFSO81Lib.LFDocument document = null;
            string export_filepath = "";
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                // Get the document
                document = (LFSO81Lib.LFDocument)_database.GetEntryByID(document_id);

                // Check if the document is checked out
                PluginLogger.LogInfoNormal("Getting document version control info");
                LFSO81Lib.LFVersionControlInfo vc_info = document.VersionControlInfo;

                if (vc_info.IsCheckedOut && !vc_info.IsCheckedOutByMe)
                {
                    throw new System.Exception("Document is checked out to user: " + vc_info.CheckedOutUserName);
                }

                if (DocumentHasElectronicFile(document))
                {
                    ExportFile(document, System.IO.Path.GetTempPath(), out export_filepath);
                    if (!document_tools.PrependPages(document_path, export_filepath))
                    {
                        throw new System.Exception("Prepend pages to file '" + export_filepath + "' failed");
                    }
                    // In UploadFileToDocument, PrependPages for an image import always inserts at
                    // page index 1, for the merged export here as well as for document_path in the
                    // branch below.
                    UploadFileToDocument(export_filepath, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }
                else
                {
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }

                document_info = GetEntryInfo((LFSO81Lib.ILFEntry)document);
                rtn = true;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogException(e);
                error_message = e.Message;
                rtn = false;
            }
            finally
            {
                DisposeEntry(ref document);
                PluginHelper.SafeDeleteFile(export_filepath);
            }
            return rtn;
        }

        /// <summary>
        /// Disposes entry and resets the caller's variable to its default, but only when it is
        /// non-null and implements ILFEntry; null values and objects of other types are left as
        /// they are. The generic ref parameter lets callers pass LFFolder, LFDocument and ILFEntry
        /// variables without casting.
        /// </summary>
        private void DisposeEntry<T>(ref T entry)
        {
            if (entry != null && entry is LFSO81Lib.ILFEntry)
            {
                ((LFSO81Lib.ILFEntry)entry).Dispose();
                entry = default(T);
            }
        }

        /// <summary>
        /// Used both to choose the export format and to choose the page action, so the answer
        /// reflects the document at the moment of the call.
        /// </summary>
        private bool DocumentHasElectronicFile(LFSO81Lib.LFDocument document)
        {
            return !(document.ElectFile.IsEmpty);
        }

        /// <summary>
        /// Imports document_path into document either as its electronic file or as page images,
        /// then OCRs pages without text if ocr_document is set. document_action matters only for
        /// image imports, where it decides where the new pages go.
        /// </summary>
        private void UploadFileToDocument(string document_path, bool import_as_electronic_file, bool ocr_document, LFSO81Lib.LFDocument document, DocumentActions document_action)
        {
            DocumentProcessor81.DocumentImporter doc_importer = new DocumentProcessor81.DocumentImporterClass();
            doc_importer.Document = document;

            string ext = System.IO.Path.GetExtension(document_path).ToLower();
            // A .pdf extension forces electronic import whatever the caller asked; ToLower makes
            // the test case-insensitive, so 'Scan.PDF' qualifies.
            import_as_electronic_file = import_as_electronic_file || ext == ".pdf";

            if (import_as_electronic_file)
            {
                PluginLogger.LogInfoNormal("Uploading electronic file to Laserfiche server");
                // Import electronic document
                doc_importer.ImportElectronicFile(document_path);
                PluginLogger.LogInfoNormal("Upload electronic file completed");
            }
            else
            {
                switch (document_action)
                {
                    case DocumentActions.NewVersion:
                        PluginLogger.LogInfoNormal("Uploading document pages to Laserfiche server");
                        // NewVersion replaces the existing pages with the imported ones.
                        doc_importer.PageAction = DocumentProcessor81.Import_Page_Action.RF_REPLACE;
                        break;
                    case DocumentActions.AppendPages:
                        PluginLogger.LogInfoNormal("Appending document pages to Laserfiche document");
                        // When the document has an electronic file, the upload source is the
                        // exported file with the new pages already merged, so replacing is what
                        // keeps the old pages. Otherwise the new pages go after the last page.
                        if (DocumentHasElectronicFile(document))
                        {
                            doc_importer.PageAction = DocumentProcessor81.Import_Page_Action.RF_REPLACE;
                        }
                        else
                        {
                            doc_importer.PageAction = DocumentProcessor81.Import_Page_Action.RF_INSERTAT;
                            // Page indexes start at 1, so Count + 1 is just past the last page: a
                            // 5-page document receives the new pages from index 6.
                            doc_importer.PageIndex = document.Pages.Count + 1;
                        }
                        break;
                    case DocumentActions.PrependPages:
                        PluginLogger.LogInfoNormal("Prepending document pages to Laserfiche document");
                        doc_importer.PageAction = DocumentProcessor81.Import_Page_Action.RF_INSERTAT;
                        // Index 1 puts the imported pages before the current first page.
                        doc_importer.PageIndex = 1;
                        break;
                }
                doc_importer.ImportImagesFromFile(document_path);
                PluginLogger.LogInfoNormal("Upload document pages completed");
            }


            // OCR runs after either kind of import, on the pages the document has at that point.
            if (ocr_document)
            {
                PluginLogger.LogInfoNormal(string.Format("Performing OCR on document pages using DocumentProcessor {0} OCR engine", SDK_VERSION));
                OCRDocumentPages(document);
            }

        }

        /// <summary>
        /// Runs OCR only on pages that have no text yet, using the cached engine. A new engine is
        /// created when none is cached or the cached one reports OCR unavailable. If the engine is
        /// still unavailable, the marked pages are skipped with a log line instead of an error.
        /// </summary>
        private void OCRDocumentPages(LFSO81Lib.LFDocument document)
        {
            if (_ocrEngine == null || !_ocrEngine.OCRIsAvailable)
            {
                PluginLogger.LogInfoNormal(string.Format("Initialising DocumentProcessor {0} OCR engine", SDK_VERSION));
                _ocrEngine = new DocumentProcessor81.OCREngineClass();
            }

            LFSO81Lib.LFDocumentPages doc_pages = document.Pages;
            // Marks are cleared first so that only the pages chosen by the loop below are sent to
            // OCR.
            doc_pages.UnmarkAllPages();

            for (int n = 1; n <= doc_pages.Count; n++)
            {
                // With 4 pages where pages 2 and 4 have empty text, only those two are marked, and
                // MarkedPageCount is 2.
                if (doc_pages[n].Text.IsEmpty)
                {
                    PluginLogger.LogInfoDetail(string.Format("Marking page {0} for OCR", n));
                    doc_pages.MarkPageByIndex(n);
                }
            }

            if (doc_pages.MarkedPageCount > 0)
            {
                if (_ocrEngine.OCRIsAvailable)
                {
                    _ocrEngine.OCRMarkedPages(doc_pages);
                }
                else
                {
                    PluginLogger.LogInfoNormal(string.Format("DocumentProcessor {0} OCR engine is unavailable.", SDK_VERSION));
                }
            }
            // Marks are cleared again afterwards, leaving the page collection with nothing marked.
            doc_pages.UnmarkAllPages();
            doc_pages = null;
        }

        /// <summary>
        /// Ends the session and resets the cached state so the next Connect builds a fresh one. It
        /// does not throw: a failure from Terminate is only logged as severe.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_connection != null)
                {
                    _connection.Terminate();
                }
            }
            catch (System.Exception e)
            {
                PluginLogger.LogWarnSevere("Disconnect Exception: " + e.Message);
            }
            finally
            {
                // State is cleared even if Terminate throws; the error is only logged.
                _connection = null;
                _database = null;
                _ocrEngine = null;
                _lastServer = null;
                _lastDatabase = null;
                _lastUsername = null;
                _lastPassword = null;
            }
        }

        /// <summary>
        /// Returns the names of the volumes the database reports as writable; these are the names
        /// GetVolume can resolve for VolumeName. An empty array means none were reported.
        /// </summary>
        public string[] GetDBVolumes()
        {
            LFSO81Lib.ILFCollection volumes = _database.GetWritableVolumes();
            string[] strarray = new string[] { };
            foreach (LFSO81Lib.LFVolume v in volumes)
            {
                System.Array.Resize<string>(ref strarray, strarray.Length + 1);
                strarray[strarray.GetUpperBound(0)] = v.Name;
            }

            volumes.Dispose();
            volumes = null;
            return strarray;
        }


        /// <summary>
        /// Returns tag names and descriptions as two parallel arrays, so descriptions[i] belongs to
        /// tag_names[i]. Secure tags are left out of both, so the arrays can be shorter than the
        /// database's tag list.
        /// </summary>
        public void GetDBTags(out string[] tag_names, out string[] descriptions)
        {
            LFSO81Lib.ILFCollection lf_tags = _database.GetAllTags();

            tag_names = new string[] { };
            descriptions = new string[] { };

            foreach (LFSO81Lib.LFTag t in lf_tags)
            {
                if (!t.IsSecure)
                {
                    System.Array.Resize<string>(ref tag_names, tag_names.Length + 1);
                    tag_names[tag_names.GetUpperBound(0)] = t.Name;

                    System.Array.Resize<string>(ref descriptions, descriptions.Length + 1);
                    descriptions[descriptions.GetUpperBound(0)] = t.Description;
                }
            }
            lf_tags.Dispose();
            lf_tags = null;
        }

        /// <summary>
        /// Returns the name of every template in collection order; these names are what
        /// GetTemplateFields, ValidateFieldValues and CreateDocument look up.
        /// </summary>
        public string[] GetDBTemplates()
        {
            LFSO81Lib.ILFCollection templates = _database.GetAllTemplates();
            string[] template_names = new string[] { };
            foreach (LFSO81Lib.ILFTemplate template in templates)
            {
                System.Array.Resize<string>(ref template_names, template_names.Length + 1);
                template_names[template_names.GetUpperBound(0)] = template.Name;
            }
            templates.Dispose();
            templates = null;
            return template_names;
        }

        /// <summary>
        /// Describes each field of template_name in a TemplateFieldInfo_Struct, with the type given
        /// as one of the strings that ValidateFieldValues and ParseFieldValue compare against.
        /// Returns false with fields null if the template or any field read fails.
        /// </summary>
        public bool GetTemplateFields(string template_name, out TemplateFieldInfo_Struct[] fields)
        {
            bool rtn;

            try
            {
                LFSO81Lib.ILFTemplate template = _database.GetTemplateByName(template_name);

                fields = new TemplateFieldInfo_Struct[template.Count];

                for (int n = 0; n < template.Count; n++)
                {
                    // The library numbers template fields from 1 but they are stored from 0 here:
                    // fields[0] comes from get_Item(1).
                    LFSO81Lib.ILFTemplateField f = (LFSO81Lib.ILFTemplateField) template.get_Item(n + 1);
                    fields[n].Name = f.Name;
                    fields[n].Size = f.Size;
                    fields[n].Required = f.Required;
                    fields[n].Regex = f.Regex;
                    fields[n].RegexError = f.RegexError;
                    // A null default becomes the empty string; any other default is stored as its
                    // ToString text.
                    fields[n].DefaultValue = f.Default != null ? f.Default.ToString() : "";
                    fields[n].MultiValued = f.MultiValued;

                    // Get field type
                    switch (f.Type)
                    {
                        // A field type not listed in this switch leaves Type unassigned in the
                        // struct.
                        case LFSO81Lib.Field_Type.FIELD_DATA:
                            fields[n].Type = "Data";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_DATE:
                            fields[n].Type = "Date";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_DATETIME:
                            fields[n].Type = "Date/Time";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_LIST:
                            fields[n].Type = "List";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_LONG:
                            fields[n].Type = "Long";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_NUMBER:
                            fields[n].Type = "Number";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_SHORT:
                            fields[n].Type = "Short";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_STRING:
                            fields[n].Type = "String";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_TIME:
                            fields[n].Type = "Time";
                            break;
                        case LFSO81Lib.Field_Type.FIELD_UNKNOWN:
                            fields[n].Type = "Unknown";
                            break;
                    }

                    // Get valid values if field is a list
                    if (f.Type == LFSO81Lib.Field_Type.FIELD_LIST)
                    {
                        // ValidValues is filled only for list fields and left unassigned for the
                        // others; items f[1] to f[Count] go to ValidValues[0] to
                        // ValidValues[Count-1].
                        fields[n].ValidValues = new string[f.Count];
                        for (int i = 0; i < f.Count; i++)
                        {
                            string s = f[i + 1];
                            fields[n].ValidValues[i] = s;
                        }
                    }
                    f = null;
                }
                template = null;
                rtn = true;
            }
            catch (System.Exception e)
            {
                PluginLogger.LogWarnNormal("Unable to get template fields! Error: " + e.Message);
                fields = null;
                rtn = false;
            }
            return rtn;
        }

        /// <summary>
        /// Throws when a non-empty value does not fully match the field's regular expression; empty
        /// values and fields without an expression pass unchecked.
        /// </summary>
        private void ValidateStringUsingRegex(LFSO81Lib.ILFTemplateField field, string value)
        {
            // If the field has a constraint, check that the value satisfies the constraint.
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(field.Regex))
            {
                // Wrapping the expression as ^(?:...)$ forces a whole-string match even with
                // alternation. With the expression \d{3}|X, '1234' fails here, whereas a bare
                // IsMatch would accept it because '123' occurs inside.
                if (!System.Text.RegularExpressions.Regex.IsMatch(value, "^(?:" + field.Regex + ")$"))
                {
                    string msgFormat;
                    string msg;

                    // The field's own RegexError is used as the message when it is set; otherwise
                    // a generic message naming the field is used.
                    if (string.IsNullOrEmpty(field.RegexError))
                    {
                        msgFormat = "Field {0} has a constraint that must be met before the index card can be assigned to a document. "
                                                       + "If you do not know what the contraint is, you should contact your Laserfiche administrator.";

                        msg = string.Format(msgFormat, field.Name);
                        throw new System.Exception(msg);
                    }

                    msg = field.RegexError;
                    throw new System.Exception(msg);
                }
            }
        }

        /// <summary>
        /// Converts one text value to the .NET type for field_type, throwing with a user-facing
        /// message when it cannot. Any exception inside, whether from parsing or from a range
        /// check, is replaced by err_msg, so the caller sees only that message. An unrecognised
        /// field_type returns null.
        /// </summary>
        private object ParseFieldValue(string field_name, string field_type, string s)
        {
            object rtn = null;

            string err_msg = "";

            try
            {
                // Type validation
                string shortDatePattern = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                // The culture patterns are used only to build error text; DateTime.Parse below
                // also parses under the current culture.
                string shortTimePattern = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
                // Date and Date/Time values before 1 January 1900 are rejected; Time has no lower
                // limit.
                System.DateTime minDate = new System.DateTime(1900, 1, 1);

                switch (field_type)
                {
                    case "Date":
                        err_msg = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortDatePattern);

                        // A Date value that includes a time of day is accepted and kept with that
                        // time.
                        rtn = System.DateTime.Parse(s);
                        if (System.DateTime.Compare((System.DateTime)rtn, minDate) < 0)
                        {
                            throw new System.Exception(err_msg);
                        }
                        break;

                    case "Date/Time":
                        err_msg = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0} {1}', and the field must contain a valid date/time.", shortDatePattern, shortTimePattern);

                        rtn = System.DateTime.Parse(s);
                        if (System.DateTime.Compare((System.DateTime)rtn, minDate) < 0)
                        {
                            throw new System.Exception(err_msg);
                        }
                        break;

                    case "List":

                        // Nothing special needs to be done
                        rtn = s;

                        break;

                    case "Long":

                        err_msg = "The Long Integer entered is invalid.\nLong Integer values must be between 0 and 3,999,999,999.";
                        // UInt32 parsing accepts up to 4,294,967,295, which is wider than the
                        // range in the message, so values above 3,999,999,999 are rejected after
                        // parsing.
                        rtn = System.UInt32.Parse(s);
                        // For example '4000000000' parses as a UInt32 but is rejected here, while
                        // '5000000000' already fails in Parse; a minus sign also fails Parse,
                        // which matches the lower bound of 0.
                        if ((uint)rtn > 3999999999u)
                            throw new System.Exception(err_msg);

                        break;

                    case "Number":

                        err_msg = "The number entered is out of range or is too long.";
                        // Parsed as decimal under the current culture; a value beyond decimal's
                        // range throws OverflowException, which becomes the message above.
                        rtn = System.Decimal.Parse(s);

                        break;

                    case "Short":

                        err_msg = "The Short Integer entered is invalid.\nShort Integer values must be between 0 and 64,999.";
                        // UInt16 parsing accepts up to 65,535, above the 64,999 in the message;
                        // values above 64,999 are rejected after parsing.
                        rtn = System.UInt16.Parse(s);
                        // For example '65000' parses but fails this test, and '70000' fails in
                        // Parse itself; both end with the same message.
                        if ((ushort)rtn > 64999)
                            throw new System.Exception(err_msg);

                        break;

                    case "String":
                        // Nothing special needs to be done
                        rtn = s;
                        break;

                    case "Time":
                        err_msg = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortTimePattern);
                        // A time-only string parses to that time on the current date, because
                        // DateTime.Parse fills a missing date with today.
                        rtn = System.DateTime.Parse(s);
                        break;
                }
            }
            catch (System.Exception)
            {
                // The original exception is dropped here; callers get only the message prepared
                // for the field's type.
                throw new System.Exception(err_msg);
            }

            return rtn;
        }


    }
}
