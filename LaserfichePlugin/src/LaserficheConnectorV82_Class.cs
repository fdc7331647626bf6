/*
 * Connects to a Laserfiche repository through the LFSO and DocumentProcessor COM libraries and
 * exposes it through ILaserficheConnector: browsing folders, templates, tags, volumes and link
 * types, validating index-field values, and creating, revising, replacing, appending to,
 * prepending to and exporting documents. Connect must succeed first, because the other public
 * methods read _database, which Connect sets and Disconnect clears. Connect reuses the live
 * session when the same server, database, user, password and SSL flag are passed again. Every
 * document write ends in UploadFileToDocument, which imports either an electronic file or page
 * images and can then OCR pages using an engine created on demand and kept in _ocrEngine. Most
 * public methods catch failures, log them through PluginLogger and return false with a message,
 * while the GetEntryBy lookups wrap and rethrow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;

using LFSO82Lib;
using DocumentProcessor82;

namespace LaserfichePlugin
{
    /// <summary>
    /// Holds a single Laserfiche session: the connection, database handle, OCR engine and last
    /// logon values are instance fields shared by every method, so all calls on one instance act on
    /// the repository that the last successful Connect opened.
    /// </summary>
    class LaserficheConnectorV82_Class : ILaserficheConnector
    {
        #region "Constants"

        private const string MODULE_NAME = "LaserficheConnectorV82_Class";
        /// <summary>
        /// Inserted into log lines and error messages so they name the SDK release this connector
        /// is built against.
        /// </summary>
        private const string SDK_VERSION = "8.2";

        #endregion

        /// <summary>
        /// Live SDK session. Connect only considers reusing it when this is non-null and a previous
        /// server name was recorded. Disconnect sets it back to null.
        /// </summary>
        private LFConnection _connection;
        /// <summary>
        /// Database handle obtained in Connect from the named server. Every entry, template, tag,
        /// volume and link lookup goes through it, so these methods need a prior successful
        /// Connect.
        /// </summary>
        private LFDatabase _database;
        /// <summary>
        /// Created on the first OCR request, replaced whenever it reports OCR as unavailable, and
        /// dropped by Disconnect.
        /// </summary>
        private OCREngine _ocrEngine;
        /// <summary>
        /// The _last fields and _usingSsl record the logon that produced _connection. Connect
        /// compares them with its arguments to decide whether the session can be reused.
        /// </summary>
        private string _lastServer;
        private string _lastUsername;
        private string _lastPassword;
        private string _lastDatabase;
        private bool _usingSsl;

        /// <summary>
        /// Returns true with root_folder holding the root's ID, display name and the type text
        /// "Folder". On any failure it logs a warning and returns false with root_folder null.
        /// </summary>
        public bool  GetDBRootFolder(out LFItemObj root_folder)
        {
            bool bResult = false;
            root_folder = null;
            try
            {
                // Get the root folder and fill in relevant information
                LFFolder iRootFolder = _database.RootFolder;

                root_folder = new LFItemObj();               
                root_folder.ID = iRootFolder.ID;
                root_folder.Title = iRootFolder.DisplayName;
                root_folder.EntryType = "Folder";

                // Only the ID and name are copied into root_folder, so the SDK folder object can
                // be released before returning.
                iRootFolder.Dispose();                
                iRootFolder = null;
                
            }
            catch (Exception Ex)
            {
                PluginLogger.LogWarnNormal(string.Format("Unable to get DB Root Folder: {0}",Ex.Message));
                // bResult records failure rather than success, which is why the return value is
                // negated.
                bResult = true;
            }
            return !bResult;
        }

        /// <summary>
        /// Returns the SourceName of each link type in the database, in collection order.
        /// Exceptions are not caught here and reach the caller. If the database has no link types,
        /// the result is an empty array.
        /// </summary>
        public string[]  GetDBLinkTypes()
        {
            ILFCollection lfLinks = _database.GetAllLinkTypes();
            string[] str_links = new string[0];

            // The array grows by one element per link type, so its length always equals the number
            // of names copied.
            foreach (LFLinkType iLink in lfLinks)
            {
                Array.Resize(ref str_links, str_links.Length + 1);
                str_links[str_links.GetUpperBound(0)] = iLink.SourceName;
            }

            // The SDK collection is released once the names are copied, because the strings no
            // longer depend on it.
            lfLinks.Dispose();
            lfLinks = null;
            return str_links;
        }

        /// <summary>
        /// Logs on to server_name/database_name and stores the session in _connection and
        /// _database. It returns true on success or reuse, and false with a stage-specific
        /// error_message otherwise. The nested try blocks let the message say whether SDK
        /// initialisation or the logon itself failed.
        /// </summary>
        public bool  Connect(string server_name, string database_name, string user_name, string password, bool use_ssl, out string error_message)
        {
            error_message = "";
            bool bResult;

            try
            {
                // Check for existing connections
                if ((_connection != null) && !string.IsNullOrEmpty(_lastServer))
                {
                    // Server, database and user name are compared case-insensitively under the
                    // current culture, while the password must match exactly and the SSL flag must
                    // be the same. For example, a second call with "SRV1" after "srv1", with
                    // everything else equal, reuses the session without a new logon.
                    if (
                        (_lastServer.Equals(server_name, StringComparison.CurrentCultureIgnoreCase)) &&
                        (string.Equals(_lastDatabase, database_name, StringComparison.CurrentCultureIgnoreCase)) &&
                        (string.Equals(_lastUsername, user_name, StringComparison.CurrentCultureIgnoreCase)) &&
                        (_lastPassword == password)  &&
                        (_usingSsl == use_ssl) 
                       )
                    {
                        PluginLogger.LogInfoNormal("Using existing session with Laserfiche server.");
                        return true; //Use current connection to Laserfiche server
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("The logon credentials have changed. Terminating the current session.");
                        // When any value differs, the old session is terminated first, which also
                        // clears the recorded logon values before the new attempt.
                        this.Disconnect();
                    }
                }

                ILFApplication lfApp;
                ILFServer lfServer;
                
                // This inner try only covers creating the application object. Every later step is
                // handled by the nested catch below, so a failure here is reported as an SDK
                // runtime initialisation failure.
                try
                {
                    PluginLogger.LogInfoNormal("Initialising LFApplication");

                    lfApp = new LFApplicationClass();

                    try
                    {
                        lfServer = null;

                        // The SSL flag selects the server lookup method here, and the same flag is
                        // copied to _connection.Secure below.
                        if (use_ssl)
                        {
                            PluginLogger.LogInfoNormal(string.Format("Getting SSL server by name '{0}'", server_name));
                            lfServer = lfApp.GetSSLServerByName(server_name);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal(string.Format("Getting server by name '{0}'", server_name));
                            lfServer = lfApp.GetServerByName(server_name);
                        }

                        PluginLogger.LogInfoNormal(string.Format("Getting database by name '{0}'", database_name));
                        // The database handle is taken from the server before logon, and Create
                        // below binds the connection to it.
                        _database = lfServer.GetDatabaseByName(database_name);

                        _connection = new LFConnectionClass();
                        _connection.Shared = true;
                        _connection.UserName = user_name;
                        _connection.Password = password;
                        _connection.ApplicationName = "PriraTor";
                        _connection.Secure = use_ssl;

                        // Both branches call Create in the same way. When user name and password
                        // are both empty, only the log line changes, to report single sign-on.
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


                        // Record last values
                        _lastServer = server_name;
                        // The logon values are saved only after Create has succeeded, so a failed
                        // attempt leaves them as they were before the attempt.
                        _lastDatabase = database_name;
                        _lastUsername = user_name;
                        _lastPassword = password;
                        _usingSsl = use_ssl;

                        bResult = true; //login succesful
                    }
                    catch (Exception Ex)
                    {
                        PluginLogger.LogException(Ex);
                        error_message = PluginHelper.FormatException(string.Format("Login to Laserfiche {0} failed.", SDK_VERSION), Ex);
                        bResult = false;                        
                    }
                }

                catch (Exception Ex)
                {
                     // Reached only when the application object cannot be created, because every
                     // later failure is caught by the inner handler.
                     PluginLogger.LogException(Ex);
                    error_message = PluginHelper.FormatException(string.Format("Initialise Laserfiche {0} SDK runtime failed.", SDK_VERSION), Ex);
                    bResult = false;
                }            
            }
            catch (Exception Ex)
            {
                PluginLogger.LogException(Ex);
                error_message = PluginHelper.FormatException("Connect failed.", Ex);
                bResult = false;
            }
            return bResult;
        }
        
        /// <summary>
        /// Copies ID, display name, lock state and full path from an SDK entry into a new LFItemObj
        /// and maps its entry type to a text name. Only documents receive a MimeType, read from
        /// their electronic file; every other type keeps the empty string. An entry type outside
        /// the four listed cases leaves EntryType at its default.
        /// </summary>
        private LFItemObj GetEntryInfo(ILFEntry entry)
         {
            LFItemObj f = new LFItemObj();

            f.ID = entry.ID;
            f.Title = entry.DisplayName;
            f.IsLocked = entry.IsLocked;
            f.FullPath = entry.FullPath;
            f.MimeType = "";

            switch (entry.EntryType)
            {
                case Entry_Type.entryTypeDocument:
                    f.EntryType = "Document";
                    // The cast to LFDocument is made only in the document branch, where the
                    // entry's electronic file supplies the MIME type.
                    LFDocument doc = (LFDocument)entry;
                    LFElectFile elec_file = doc.ElectFile;
                    f.MimeType = elec_file.MimeType;
                    break;

                case Entry_Type.entryTypeShortCut:
                    f.EntryType = "Shortcut";                    
                    break;

                case Entry_Type.entryTypeFolder:
                    f.EntryType = "Folder";                   
                    break;

                case Entry_Type.entryTypeSeries:
                    f.EntryType = "Series";
                    break;
            }

            return f;
        }

        /// <summary>
        /// Lists the direct children of parent_id as LFItemObj values in collection order. It
        /// returns false with items null when the lookup fails or the entry cannot be cast to
        /// LFFolder, and also when any child fails to convert.
        /// </summary>
        public bool GetFolderContents(int parent_id, out LFItemObj[] items)
        {
            try
            {
                // The cast throws for non-folder entries, and that exception leads to the false
                // result below.
                LFFolder folder = (LFFolder)_database.GetEntryByID(parent_id);
                ILFCollection children = folder.GetChildren();
                items = new LFItemObj[0];
                // Each child is converted through GetEntryInfo and appended, growing the array by
                // one each time. A folder with no children yields an empty array and true.
                foreach (ILFEntry entry in children)
                {
                    LFItemObj item = GetEntryInfo(entry);
                    
                    if (item != null)
                    {
                        Array.Resize(ref items, items.Length + 1);
                        items[items.GetUpperBound(0)] = item;
                    }
                }

                // The children collection and the folder are released only on the success path,
                // after every child's values have been copied.
                children.Dispose();
                children = null;
                folder.Dispose();
                folder = null;
                return true;
            }
            catch (Exception Ex)
            {
                PluginLogger.LogWarnNormal("Unable to get folder contents! Error: " + Ex.Message);
                items = null;
                return false;
            }
        }

        /// <summary>
        /// Decides existence from whether the name lookup throws. Any exception, including a
        /// missing parent or a parent that cannot be cast to a folder, yields false, and reaching
        /// the assignment of true yields true.
        /// </summary>
        public bool ChildEntryExists(int parent_id, string entry_name)
        {
             bool result = false;
             ILFEntry entry_child = null;
             ILFEntry entry_parent = null;
             try
             {
                 PluginLogger.LogInfoNormal("Checking for child entry with name: " + entry_name);

                 // Both lookups sit inside the try so that their failures also count as "does not
                 // exist".
                 entry_parent = (ILFEntry)_database.GetEntryByID(parent_id);
                 entry_child = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)entry_parent);
                 // The result is set only after the lookup returns; the found entry itself is not
                 // used except to be released in finally.
                 result = true;
             }
             catch
             {
             }
             finally
             {
                 DisposeEntry(ref entry_parent);
                 DisposeEntry(ref entry_child);
             }

             return result;
        }

        /// <summary>
        /// Returns the choices of a List field in template_name. It throws when the field is not a
        /// List, and lets lookup failures propagate because nothing is caught.
        /// </summary>
        public string[] GetTemplateFieldListValues(string template_name, string field_name)
        {
            PluginLogger.LogInfoNormal("Getting template by name: " + template_name);
            ILFTemplate tmpl = _database.GetTemplateByName(template_name);

            PluginLogger.LogInfoNormal("Getting field by name: " + field_name);
            // The field is fetched by name from the template object; a missing template or field
            // surfaces as an exception to the caller.
            ILFTemplateField field = (ILFTemplateField)tmpl.get_ItemByName(field_name);
            
            if (field.Type != Field_Type.fieldTypeList)
            {
                throw new Exception("Invalid template field specified, field type must be List");
            }

            PluginLogger.LogInfoNormal("Getting list values");
            List<string> valid_values = new List<string>();
            // List entries are indexed from 1 to Count. For example, a field with three choices
            // yields field[1], field[2] and field[3], in that order.
            for (int i = 1; i <= field.Count; i++)
            {
                PluginLogger.LogInfoDetail("Adding list value: " + field[i]);
                valid_values.Add(field[i]);
            }

            return valid_values.ToArray();
        }

        /// <summary>
        /// Replaces each field's StringValues with typed ValidatedValues in place and throws on the
        /// first invalid or missing required value. When it throws, fields already processed keep
        /// their new values in the caller's array.
        /// </summary>
        public void ValidateFieldValues(string template_name, ref FieldValue_Struct[] fields)
        {
            // This function performs validation on the following Laserfiche index field types: 
            // Date, Date/Time, Long, Number, Short and Time. 
            // The regional date/time settings on the computer executing this function MUST be the same as those of the Laserfiche document database.
            // The Data and Unknown types are not supported.            
       
            ILFTemplate laserfiche_template = _database.GetTemplateByName(template_name);

            // Each element is copied into field, changed, and then written back to fields[i], so
            // the edits reach the caller's array even when the element type is a value type.
            for (int i = 0; i < fields.Length; i++)
            {
                FieldValue_Struct field = fields[i];

                // Data and Unknown are the names GetTemplateFields gives to XML and unknown field
                // types. Such fields get null ValidatedValues, which CreateDocument turns into a
                // cleared field.
                if ((field.Type == "Data") || (field.Type == "Unknown"))
                {
                    string msg = string.Format("Ignoring field '{0}'. Type '{1}' is not supported.", field.Name, field.Type);
                    PluginLogger.LogWarnNormal(msg);
                    field.ValidatedValues = null;
                    fields[i] = field;
                    continue;
                }

                string check_field_msg = string.Format("Attempting to validate field '{0}' value(s)", field.Name);
                PluginLogger.LogInfoNormal(check_field_msg);
                
                // Get the field definition from the template
                ILFTemplateField template_field = (ILFTemplateField)laserfiche_template.get_ItemByName(field.Name);

                // When StringValues is null the field is left unvalidated and its ValidatedValues
                // stay as supplied. Otherwise one ValidatedValues slot is produced per string, in
                // the same order.
                if (field.StringValues != null)
                {
                    field.ValidatedValues = new object[field.StringValues.Length];
                    // A required field with no values at all fails the whole call.
                    if (template_field.Required && (field.StringValues.Length == 0))
                    {
                        throw new Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. \nOne or more template field values supplied are invalid.");                          
                    }

                    for (int j = 0; j < field.StringValues.Length; j++)
                    {
                        string val = field.StringValues[j];                        
                        // An empty string in a required field fails the call in the same way, even
                        // when other values in the array are filled.
                        if (template_field.Required && (val == ""))
                        {
                            throw new Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. \nOne or more template field values supplied are invalid.");  
                        }

                        // The template's regular expression is applied only to String fields.
                        if (field.Type == "String")
                        {
                            ValidateStringUsingRegex(template_field, val);
                        }

                        object parsed_value = null;
                        // Empty values of types other than List and String are not parsed and stay
                        // null, which clears an optional Date or Number field. For example, Type
                        // "Number" with "" gives null, while Type "String" with "" gives "".
                        if ((val != "") || (field.Type == "List") || (field.Type == "String"))
                        {
                            parsed_value = ParseFieldValue(field.Name, field.Type, val);
                            PluginLogger.LogInfoDetail("Value after validation: " + parsed_value);
                        }                        
                        field.ValidatedValues[j] = parsed_value;
                    }
                }

                template_field = null;              
                // The validated copy replaces the caller's element.
                fields[i] = field;
            }
            laserfiche_template = null;
        }

        /// <summary>
        /// Adds each named tag to the document with an empty comment, then saves all of them with
        /// one Update. Any failure in a lookup, add or update is rethrown as a new Exception
        /// carrying only the prefixed message.
        /// </summary>
        private void SetDocumentTags(LFDocument document, string[] tag_names)
        {
            try
            {
                LFTagData document_tag_data = document.TagData;

                foreach (string tag_name in tag_names)
                {
                    LFTag tag = _database.GetTagByName(tag_name);
                    // Tags are added one at a time; a failed lookup stops the loop before Update,
                    // so none of the tags are saved.
                    document_tag_data.AddTag(tag, "");
                }

                // Tag changes only reach the repository when Update runs.
                document_tag_data.Update();
            }
            catch (Exception Ex)
            {
                // Only the message is kept; the original exception type and stack are not
                // attached.
                throw new Exception("SetDocumentTags Error: " + Ex.Message);
            }
        }

        /// <summary>
        /// For each requested link, scans every link type for an exact, case-sensitive SourceName
        /// match, opens the target by path and links source to target. If no type matches, the call
        /// throws, and links made for earlier entries remain.
        /// </summary>
        private void SetDocumentLinks(LFDocument source, LinkValue_Struct[] values)
        {
            ILFCollection links = null;
            try
            {
                links = _database.GetAllLinkTypes();
                foreach (LinkValue_Struct linkstr in values)
                {
                    bool link_exists = false;                    

                    // The scan does not stop at the first match, so if several link types share a
                    // SourceName, one link is created for each of them.
                    foreach (LFLinkType link in links)
                    {
                        if (link.SourceName == linkstr.LinkType)
                        {
                            link_exists = true;

                            // The target path must resolve to a document; otherwise the cast
                            // throws and the whole call fails.
                            LFDocument target = (LFDocument)_database.GetEntryByPath(linkstr.LinkTo);

                            LFEntryLink entry_link = new LFEntryLinkClass();
                            entry_link.Create((ILFEntry)source, (ILFEntry)target, link);                            
                            target.Dispose();
                            target = null;
                        }
                    }

                    // Raised only after every link type has been checked without a match.
                    if (link_exists == false)
                    {
                        throw new Exception("Link type " + linkstr.LinkType + " not found in database!");
                    }

                }
            }
            catch (Exception Ex)
            {
                // Errors from lookups, casts and link creation all become one prefixed message.
                throw new Exception("SetDocumentLinks Error: " + Ex.Message);
            }
            finally
            {
                // The link-type collection is released on success and on failure alike.
                if (links != null)
                {
                    links.Dispose();
                    links = null;
                }
            }
        }

        /// <summary>
        /// Picks the volume for a new document: the destination folder's default volume when
        /// volume_name is null or empty, otherwise the volume with that name. Failures are rethrown
        /// with a prefix.
        /// </summary>
        private LFVolume GetVolume(string volume_name, LFFolder folder)
        {
            LFVolume volume = null;

            try
            {
                // A blank name falls back to the folder's default, so callers need not know the
                // volume names.
                if (string.IsNullOrEmpty(volume_name))
                {
                    volume = folder.DefaultVolume;
                }
                else
                {
                    volume = _database.GetVolumeByName(volume_name);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception("GetVolume Error: " + Ex.Message);
            }

            return volume;
        }

        /// <summary>
        /// Looks up a document by repository path, exports it to a new file in export_folder and
        /// returns that file path with the document's info. It returns false after logging on any
        /// failure; export_file_path may already hold a written file when the info step is the one
        /// that fails.
        /// </summary>
        public bool ExportFile(string document_path, string export_folder, out string export_file_path, out LFItemObj document_info)
        {
            bool bResult = false;
            LFDocument document = null;
            export_file_path = "";
            document_info = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting Laserfiche document: " + document_path);
                document = (LFDocument)_database.GetEntryByPath(document_path);                

                // The exported file name is generated inside the private overload, so the caller
                // learns it only through export_file_path.
                ExportFile(document, export_folder, out export_file_path);

                // Info is copied here, before the document is disposed in finally.
                document_info = GetEntryInfo((ILFEntry)document);

                bResult = true;
            }
            catch (Exception Ex)
            {
                PluginLogger.LogException(Ex);
                bResult = false;
            }
            finally
            {
                if (document != null)
                {
                    document.Dispose();
                    document = null;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Exports every page of a document to a temporary file in export_folder. A document with
        /// an electronic file is written in electronic-document format with that file's extension;
        /// otherwise the pages are written as a multi-page TIFF. Errors propagate to the caller.
        /// </summary>
        private void ExportFile(LFDocument document, string export_folder, out string export_file_path) 
        {
            export_file_path = "";

            LFElectFile electFile = document.ElectFile;
            LFDocumentPages pages = document.Pages;
            // All pages are marked before they are handed to the exporter, so the whole document
            // is the export source.
            pages.MarkAllPages();

            DocumentExporter exporter = new DocumentExporterClass();
            exporter.AddSourcePages(pages);

            // The electronic file takes precedence, so page images are only exported when no
            // electronic file exists.
            if (DocumentHasElectronicFile(document))
            {
                PluginLogger.LogInfoNormal("Exporting document electronic file");
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, electFile.Extension);
                exporter.Format = Document_Format.formatE_Doc;
                exporter.ExportToFile(export_file_path);                
            }
            else
            {
                PluginLogger.LogInfoNormal("Exporting document pages as multi-page tiff");
                // The "tif" extension here matches the TIFF format chosen on the next lines.
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, "tif");
                exporter.Format = Document_Format.formatTIFF;
                exporter.ExportToFile(export_file_path);                
            }            
        }

        /// <summary>
        /// Finds entry_name directly under the folder parent_id. It throws with the cause attached
        /// when the parent is missing, is not a folder or has no such child.
        /// </summary>
        public LFItemObj GetEntryByName(int parent_id, string entry_name) 
        {
            ILFEntry entry = null;
            ILFEntry entry_parent = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting parent entry by id: " + parent_id);
                entry_parent = (ILFEntry)_database.GetEntryByID(parent_id);
                PluginLogger.LogInfoNormal("Getting child entry by name: " + entry_name);
                entry = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)entry_parent);
                // GetEntryInfo runs before finally disposes the entries, so the returned object
                // holds copied values only.
                return (GetEntryInfo(entry));                
            }
            catch (Exception Ex)
            {
                throw new Exception("Get entry by name failed", Ex);
            }
            finally
            {
                DisposeEntry(ref entry_parent);
                DisposeEntry(ref entry);
            }
        }

        /// <summary>
        /// Returns the info of the entry with entry_id. Lookup failures are rethrown with the cause
        /// attached, and the SDK entry is released afterwards.
        /// </summary>
        public LFItemObj GetEntryByID(int entry_id)
        {
            ILFEntry entry = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting entry by id: " + entry_id);
                entry = (ILFEntry)_database.GetEntryByID(entry_id); ;
                return (GetEntryInfo(entry));
            }
            catch (Exception Ex)
            {
                throw new Exception("Get entry by id failed", Ex);
            }
            finally
            {
                DisposeEntry(ref entry);
            }
        }

        /// <summary>
        /// Resolves a backslash-separated repository path to an entry. With create_missing_folders
        /// it walks from the root, opening each segment under the current entry and creating a
        /// folder when the lookup throws. For example, with "A\B" where A exists and B does not, A
        /// is opened, B is created under A, reopened by ID and returned. Without it, the path is
        /// looked up as a whole. Every failure is rethrown wrapped.
        /// </summary>
        public LFItemObj GetEntryByPath(string entry_path, bool create_missing_folders) 
        {
            ILFEntry entry = null;
            ILFEntry child_entry = null;

            try
            {
                if (create_missing_folders)
                {
                    // RemoveEmptyEntries drops the segments produced by leading, trailing or
                    // doubled backslashes. An empty path therefore yields no segments, and the
                    // root's info is returned.
                    string[] folders = entry_path.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
                    entry = (ILFEntry)_database.RootFolder;
                    foreach (string folder in folders)
                    {
                        
                        try
                        {
                            // Any lookup exception, not only a missing name, leads to a create
                            // attempt.
                            child_entry = (ILFEntry)_database.GetEntryByNameAndParent(folder, (LFFolder)entry);
                        }
                        catch
                        {
                            int child_id = 0;
                            string error_message = "";
                            // auto_rename is false, so the folder is created under the segment's
                            // own name; if creation fails, the walk stops with CreateFolder's
                            // message.
                            if (!CreateFolder(entry.ID, folder, false, out child_id, out error_message))
                            {
                                throw new Exception(error_message);
                            }

                            PluginLogger.LogInfoNormal("Getting new folder by id: " + child_id);
                            child_entry = (ILFEntry)_database.GetEntryByID(child_id);
                        }
                        // The parent is released before the child becomes current, so only one
                        // level stays open at a time.
                        DisposeEntry(ref entry);
                        entry = child_entry;
                    }
                    return GetEntryInfo(entry);
                }
                else
                {
                    // The path is normalised to exactly one leading backslash: "A\B" and "\\A\B"
                    // both become "\A\B", and null becomes "\".
                    entry_path = "\\" + (entry_path ?? "").TrimStart(new char[] { '\\' });
                    PluginLogger.LogInfoNormal("Getting entry at path: " + entry_path);
                    child_entry = (ILFEntry)_database.GetEntryByPath(entry_path);
                    return GetEntryInfo(child_entry);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception("Get entry by path failed", Ex);
            }
            finally
            {
                DisposeEntry(ref entry);
                DisposeEntry(ref child_entry);
            }
        }

        /// <summary>
        /// Creates folder_name under parent_id and returns its ID. It returns false with the
        /// exception message when the parent is missing, cannot be cast to a folder or has another
        /// type, or when creation fails. folder_id stays 0 on failure.
        /// </summary>
        public bool CreateFolder(int parent_id, string folder_name, bool auto_rename, out int folder_id, out string error_message)
        {            
            bool bResult = true;
            LFFolder objParent = null;
            LFFolder objNew = null;
          
            folder_id = 0;
            error_message = "";
            
            try
            {
                objParent = (LFFolder)_database.GetEntryByID(parent_id);

                // Both folder and series parents are accepted; any other type is rejected with its
                // own message.
                if ((objParent.EntryType == Entry_Type.entryTypeFolder) || 
                    (objParent.EntryType == Entry_Type.entryTypeSeries))
                {
                    objNew = new LFFolderClass();
                    // The new folder object is only needed for its ID; finally releases it
                    // together with the parent.
                    objNew.Create(folder_name, objParent, auto_rename);
                    folder_id = objNew.ID;
                    bResult = true;
                }
                else
                {
                    throw new Exception("Parent entry type is not supported");
                }
                
            }
            catch (Exception Ex)
            {
                PluginLogger.LogWarnNormal("Unable to create folder - " + Ex.Message);
                error_message = Ex.Message;
                bResult = false;
            }
            finally
            {
                DisposeEntry(ref objParent);
                DisposeEntry(ref objNew);
            }

            return bResult;
        }

        /// <summary>
        /// Creates a document in folder_id and fills it in a fixed order: empty document on the
        /// chosen volume, template and field values, tags, revision date, links, then the file
        /// content and optional OCR. It returns false with "Upload document failed:" and the
        /// message at the first failing step.
        /// </summary>
        public bool CreateDocument(int folder_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool bResult = false;
            LFFolder objParent = null;
            LFDocument objNew = null;
            error_message = "";
            document_info = null;

            try
            {
                PluginLogger.LogInfoNormal("Getting parent folder by id: " + folder_id);
                objParent = (LFFolder)_database.GetEntryByID(folder_id);
                PluginLogger.LogInfoNormal("Attempting to create new document");
                // The volume is resolved against the destination folder, because a blank
                // VolumeName means that folder's default volume.
                LFVolume volume = GetVolume(create_options.VolumeName, objParent);                
                objNew = new LFDocumentClass();
                objNew.Create(create_options.DocumentName, objParent, volume, create_options.AutoRename);

                // Field values are applied only when a template is named, because they are written
                // through that template.
                if (!string.IsNullOrEmpty(create_options.TemplateName))
                {
                    PluginLogger.LogInfoNormal("Applying template data to document");
                    ILFFieldData field_data = objNew.FieldData;
                    field_data.Template = _database.GetTemplateByName(create_options.TemplateName);

                    if (create_options.FieldValues != null)
                    {
                        // ValidatedValues map to field data as follows: null or empty clears the
                        // field, one value sets a scalar, and more than one sets the whole array.
                        // For example, ["a"] sets "a", while ["a","b"] passes the two-element
                        // array.
                        foreach (FieldValue_Struct field in create_options.FieldValues)
                        {
                            if (field.ValidatedValues == null)
                            {
                                field_data.set_Field(field.Name, null);
                            }
                            else
                            {
                                if (field.ValidatedValues.Length == 0)
                                {
                                    field_data.set_Field(field.Name, null);
                                }

                                if (field.ValidatedValues.Length == 1)
                                {
                                    field_data.set_Field(field.Name, field.ValidatedValues[0]);
                                }

                                if (field.ValidatedValues.Length > 1)
                                {
                                    field_data.set_Field(field.Name, field.ValidatedValues);
                                }
                            }
                        }
                    }
                    
                    // All template field changes are saved together in one Update.
                    field_data.Update();
                }

                // Tags and the revision date are each applied only when supplied; a DateValue
                // whose string form is empty is skipped.
                if ((create_options.TagNames != null) || !string.IsNullOrEmpty(create_options.DateValue.ToString()))
                {
                    if (create_options.TagNames != null)
                    {
                        PluginLogger.LogInfoNormal("Applying tags to document");
                        SetDocumentTags(objNew, create_options.TagNames);
                    }

                    if (!string.IsNullOrEmpty(create_options.DateValue.ToString()))
                    {
                        objNew.FieldData.set_Field("WFDocument.Information.WFDateTimeRevised", create_options.DateValue);
                    }
                }

                // Links are created before the content import, so a missing link type or target
                // aborts the call before any file is uploaded.
                if (create_options.Links != null)
                {
                    PluginLogger.LogInfoNormal("Applying links to document");
                    SetDocumentLinks(objNew, create_options.Links);
                }

                // Image content uses the new-version page action here, and pdf files are always
                // imported as electronic files.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, objNew, DocumentActions.NewVersion);
                document_info = GetEntryInfo((ILFEntry)objNew);               
                bResult = true;
            }
            catch (Exception Ex)
            {
                error_message = "Upload document failed: " + Ex.Message;
                PluginLogger.LogWarnNormal(error_message);
                bResult = false;
            }
            finally
            {
                DisposeEntry(ref objNew);
                DisposeEntry(ref objParent);
            }
            return bResult;
        }

        /// <summary>
        /// Adds file content to an existing document as a new version. It refuses a document
        /// checked out to another user and puts the document under version control first when
        /// needed. It returns false with the exception message on any failure.
        /// </summary>
        public bool UploadRevision(int document_id, string document_path,CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool bResult;
            LFDocument objDoc = null;
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                objDoc = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo version_info = objDoc.VersionControlInfo;

                // A document checked out by the current user, or not checked out at all, passes
                // this check.
                if ((version_info.IsCheckedOut) && (!version_info.IsCheckedOutByMe))
                {
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
                }

                // Version control is switched on before the import so the upload is recorded
                // against a controlled document.
                if (!version_info.IsVersionControlled)
                {
                    PluginLogger.LogInfoNormal("Putting document under version control");
                    version_info.PutUnderVersionControl();
                }
               
                // Only the import flags are taken from create_options; template, tags and links
                // are not applied here.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, objDoc, DocumentActions.NewVersion);

                objDoc.Update();
                document_info = GetEntryInfo((ILFEntry)objDoc);
                bResult = true;
            }
            catch (Exception Ex)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + Ex.Message);
                error_message = Ex.Message;
                bResult = false;
            }
            finally
            {
                DisposeEntry(ref objDoc);
            }
            return bResult;
        }

        /// <summary>
        /// Empties an existing document, removing all its pages and any electronic file, then
        /// imports document_path and saves. The ReplacePages action matches no case in
        /// UploadFileToDocument's switch, so image imports use the importer's default page action.
        /// It returns false with the message on any failure.
        /// </summary>
        public bool ReplaceDocument(int document_id, string document_path,CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool bResult;
            LFDocument objDoc = null;
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                objDoc = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo version_info = objDoc.VersionControlInfo;
                LFElectFile electronic_file = objDoc.ElectFile;
                LFDocumentPages document_pages = objDoc.Pages;

                // The exclusive lock is taken before the checkout check, so the deletion below
                // runs on a locked document.
                objDoc.LockObject(Lock_Type.lockTypeExclusive);

                if ((version_info.IsCheckedOut) && (!version_info.IsCheckedOutByMe))
                {
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
                }

                // Pages are locked, marked, deleted, unlocked and saved with Update, in that
                // order, and only when at least one page exists.
                if (document_pages.Count > 0)
                {
                    PluginLogger.LogInfoNormal("Deleting existing document pages on Laserfiche server");
                    document_pages.LockObject(Lock_Type.lockTypeExclusive);
                    document_pages.MarkAllPages();
                    document_pages.DeleteMarkedPages();
                    document_pages.UnlockObject();
                    document_pages.Update();
                }

                // An existing electronic file is removed too, so the imported content does not sit
                // alongside the old file.
                if (!electronic_file.IsEmpty)
                {
                    PluginLogger.LogInfoNormal("Deleting existing electronic file on Laserfiche server");
                    electronic_file.Delete();
                }

                // The new content is imported only after both kinds of old content have been
                // cleared.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, objDoc, DocumentActions.ReplacePages);
                
                objDoc.Update();
                document_info = GetEntryInfo((ILFEntry)objDoc);
                bResult = true;
            }
            catch (Exception Ex)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + Ex.Message);
                error_message = Ex.Message;
                bResult = false;
            }
            finally
            {
                DisposeEntry(ref objDoc);
            }
            return bResult;
        }

        /// <summary>
        /// Adds the pages of document_path after a document's existing content. When the document
        /// has an electronic file, that file is exported to the system temp folder, document_tools
        /// appends the new pages to the export, and the combined file is uploaded. Otherwise the
        /// new file's images are inserted after the last page. It returns false with the message on
        /// any failure.
        /// </summary>
        public bool AppendDocument(int document_id, string document_path, CreateDocumentOptions create_options,PriraTor.PluginUtils.Common.DocumentTools document_tools,  out LFItemObj document_info, out string error_message)
        {

            bool bResult = false;
            LFDocument objDoc = null;
            string append_filename = "";

            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                objDoc = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo version_info = objDoc.VersionControlInfo;

                if ((version_info.IsCheckedOut) && (!version_info.IsCheckedOutByMe))
                {
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
                }

                // If ImportAsElectronicFile is false and the combined file is not a pdf,
                // UploadFileToDocument inserts its pages after the existing pages instead of
                // replacing the electronic file.
                if (DocumentHasElectronicFile(objDoc))
                {
                    //Export Laserfiche e-file to local temp file			
                    ExportFile(objDoc, Path.GetTempPath(), out append_filename);

                    //Append the source document to the Laserfiche E-File (electronic file)	
                    if (!(document_tools.AppendPages(document_path, append_filename)))
                    {
                        throw new Exception("Append pages to file '" + append_filename + "' failed");
                    }

                    // The upload reads the merged temp file rather than document_path, because it
                    // already holds the old content followed by the new pages.
                    UploadFileToDocument(append_filename, create_options.ImportAsElectronicFile, create_options.OcrPages, objDoc, DocumentActions.AppendPages);

                    objDoc.Update();
                }
                else
                {
                    // Without an electronic file, only the new file is uploaded, and the insert
                    // page action places its images after the last page.
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, objDoc, DocumentActions.AppendPages);
                    objDoc.Update();
                }
                document_info = GetEntryInfo((ILFEntry)objDoc);
                bResult = true;
            }
            catch (Exception Ex)
            {
                PluginLogger.LogException(Ex);
                error_message = Ex.Message;
                bResult = false;
            }
            finally
            {
                DisposeEntry(ref objDoc);
                // The temp file is removed whether or not the call succeeded. append_filename is
                // still "" when no export took place.
                PluginHelper.SafeDeleteFile(append_filename);
            }

            return bResult;
        }
  
        /// <summary>
        /// Follows the same steps as AppendDocument, but puts the new content first: the tools
        /// place the new pages before the exported electronic file, or image pages are inserted at
        /// index 1. The temp export is deleted in finally.
        /// </summary>
        public bool PrependDocument(int document_id, string document_path, CreateDocumentOptions create_options,PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool bResult = false;
            LFDocument objDoc = null;

            string append_filename = "";

            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                objDoc = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo version_info = objDoc.VersionControlInfo;

                if ((version_info.IsCheckedOut) && (!version_info.IsCheckedOutByMe))
                {
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
                }

              
                // The electronic-file branch merges locally because the new pages have to be
                // combined with the existing electronic content before upload.
                if (DocumentHasElectronicFile(objDoc))
                {
                    //Export Laserfiche e-file to local temp file			
                    ExportFile(objDoc, Path.GetTempPath(), out append_filename);

                    //Prepend the new document pages to the temp document
                    if (!(document_tools.PrependPages(document_path, append_filename)))
                    {
                        throw new Exception("Prepend pages to file '" + append_filename + "' failed");
                    }

                    // The merged temp file replaces the source file for the upload, with the
                    // prepend page action.
                    UploadFileToDocument(append_filename, create_options.ImportAsElectronicFile, create_options.OcrPages, objDoc, DocumentActions.PrependPages);

                    objDoc.Update();
                }
                else
                {
                    // Without an electronic file, the new images are inserted before the current
                    // first page.
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, objDoc, DocumentActions.PrependPages);
                    objDoc.Update();
                }

                document_info = GetEntryInfo((ILFEntry)objDoc);
                bResult = true;

            }
            catch (Exception Ex)
            {
                PluginLogger.LogException(Ex);
                error_message = Ex.Message;
                bResult = false;
            }
            finally
            {
                DisposeEntry(ref objDoc);
                PluginHelper.SafeDeleteFile(append_filename);
            }
            return bResult;
        }

        /// <summary>
        /// Generic with ref so one helper can release ILFEntry, LFFolder or LFDocument variables
        /// and reset the caller's variable. Only values that implement ILFEntry are disposed and
        /// set to default; any other non-null value is left untouched.
        /// </summary>
        private void DisposeEntry<T>(ref T entry)
        {
            if (entry != null)
            {                
                // The runtime type check decides whether the value is disposed at all, since T
                // carries no constraint.
                if (entry is ILFEntry)
                {
                    ((ILFEntry)entry).Dispose();
                    entry = default(T);
                }
            }
        }

        /// <summary>
        /// True when the document's electronic file is not empty. This test chooses between the
        /// electronic-file and page-image paths in export, append and prepend.
        /// </summary>
        private bool DocumentHasElectronicFile(LFDocument document) 
        {
            return !document.ElectFile.IsEmpty;
        }
        
        /// <summary>
        /// Binds an importer to the document, then either imports the file as an electronic file or
        /// imports its images with a page action chosen from document_action, and finally OCRs
        /// pages when ocr_document is set. Errors propagate to the caller.
        /// </summary>
        private void UploadFileToDocument(string document_path, bool import_as_electronic_file, bool ocr_document, LFDocument document, DocumentActions document_action)
        {
            DocumentImporter importer = new DocumentImporterClass();
            importer.Document = document;
            // The extension is lower-cased so ".PDF" also forces electronic import.
            string ext = Path.GetExtension(document_path).ToLower();

            //pdf's are always imported as electronic files.
            import_as_electronic_file = import_as_electronic_file || (ext == ".pdf");
            
            // Once electronic import is chosen, document_action is not used at all.
            if (import_as_electronic_file)
            {
                PluginLogger.LogInfoNormal("Uploading electronic file to Laserfiche server");
                importer.ImportElectronicFile(document_path);
                PluginLogger.LogInfoNormal("Upload electronic file completed");
            }
            else
            {
                // For example, on a 4-page document AppendPages sets PageIndex 5, PrependPages
                // sets 1, NewVersion selects the new-version action, and any other action keeps
                // the importer's default.
                switch (document_action)
                {
                    case DocumentActions.NewVersion:
                        PluginLogger.LogInfoNormal("Uploading document pages to Laserfiche server");
                        importer.PageAction = Import_Page_Action.pageActionNewVersion;
                        break;
                    case DocumentActions.AppendPages:
                        PluginLogger.LogInfoNormal("Appending document pages to Laserfiche document");
                        // Appending inserts the imported pages after the last existing page.
                        importer.PageAction = Import_Page_Action.pageActionInsert;
                        // Page indexes start at 1, so Count + 1 is one past the last page: with 4
                        // pages the import starts at index 5.
                        importer.PageIndex = document.Pages.Count + 1;
                        break;
                    case DocumentActions.PrependPages:
                        PluginLogger.LogInfoNormal("Prepending document pages to Laserfiche document");
                        importer.PageAction = Import_Page_Action.pageActionInsert;
                        // Index 1 places the imported pages before the current first page.
                        importer.PageIndex = 1;
                        break;
                    default: break;
                }
                
                importer.ImportImagesFromFile(document_path);
                PluginLogger.LogInfoNormal("Upload document pages completed");
            }            
 
            // OCR also runs after an electronic-file import; OCRDocumentPages only processes pages
            // that have no text.
            if (ocr_document)
            {            
                PluginLogger.LogInfoNormal(string.Format("Performing OCR on document pages using DocumentProcessor {0} OCR engine", SDK_VERSION));
                OCRDocumentPages(document);
            }
        }

        /// <summary>
        /// OCRs only the pages that have no text, in one batch; pages that already have text are
        /// left as they are. Marks are cleared before and after, so no earlier selection leaks into
        /// the run and none is left behind. For example, if pages 1 and 3 have text and page 2 has
        /// none, only page 2 is marked and OCRed.
        /// </summary>
        private void OCRDocumentPages(LFDocument document) 
        {
            // The engine is created on first use and replaced when it reports OCR as unavailable.
            // If the new engine is also unavailable, the marked pages are skipped with a log line.
            if ((_ocrEngine == null) || (!_ocrEngine.OCRIsAvailable))
            {
                PluginLogger.LogInfoNormal(string.Format("Initialising DocumentProcessor {0} OCR engine", SDK_VERSION));                
                _ocrEngine = new OCREngineClass();                
            }

            LFDocumentPages pages = document.Pages;
            // Clearing marks first keeps any earlier selection, such as the export's mark-all,
            // from being OCRed.
            pages.UnmarkAllPages();

            // The loop runs from 1 to Count inclusive because page indexes start at 1.
            for (int i = 1; i <= pages.Count; i++)
            {
                if (pages[i].Text.IsEmpty)  // Only OCR pages with no text
                {
                    PluginLogger.LogInfoDetail(string.Format("Marking page {0} for OCR", i));
                    pages.MarkPageByIndex(i);                    
                }
            }

            // The engine is not called when every page already has text.
            if (pages.MarkedPageCount > 0)
            {
                if (_ocrEngine.OCRIsAvailable)
                {
                    _ocrEngine.OCRMarkedPages(pages);
                }
                else
                {
                    PluginLogger.LogInfoNormal(string.Format("DocumentProcessor {0} OCR engine is unavailable.", SDK_VERSION));
                }
            }

            // Marks are cleared again so later page operations start with no selection.
            pages.UnmarkAllPages();
            pages = null;
        }
       
        /// <summary>
        /// Terminates the SDK session if one exists; termination errors are only logged. In every
        /// case, finally clears the connection, database, OCR engine and saved logon values, so the
        /// next Connect logs on fresh.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_connection!= null)
                {
                    _connection.Terminate(); //Terminate the SDK connection
                }
            }
            catch (Exception Ex)
            {
                PluginLogger.LogWarnSevere("Disconnect Exception: " + Ex.Message);
            }
            finally
            {
                // _connection becomes null, so Connect's reuse check cannot match after a
                // disconnect.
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
        /// Returns the names of the database's writable volumes only, in collection order.
        /// Exceptions reach the caller.
        /// </summary>
        public string[] GetDBVolumes()
        {
            ILFCollection volumes = _database.GetWritableVolumes();
            string[] str_volumes = new string[0];

            foreach (LFVolume obj in volumes)
            {
                Array.Resize(ref str_volumes, str_volumes.Length + 1);
                str_volumes[str_volumes.GetUpperBound(0)] = obj.Name;
            }

            volumes.Dispose();
            volumes = null;
            return str_volumes;
        }

        /// <summary>
        /// Returns names and descriptions of all non-secure tags as two parallel arrays; secure
        /// tags are skipped. Exceptions reach the caller.
        /// </summary>
        public void GetDBTags(out string[] tag_names, out string[] descriptions)
        {
            ILFCollection tags = _database.GetAllTags();

            tag_names = new string[0];
            descriptions = new string[0];

            // Both arrays grow in the same step, so tag_names[i] and descriptions[i] always
            // describe the same tag.
            foreach (LFTag tag in tags)
            {
                if (!tag.IsSecure)
                {
                    Array.Resize(ref tag_names, tag_names.Length + 1);
                    tag_names[tag_names.GetUpperBound(0)] = tag.Name;
                    Array.Resize(ref descriptions, descriptions.Length + 1);
                    descriptions[descriptions.GetUpperBound(0)] = tag.Description;
                }
            }

            tags.Dispose();
            tags = null;
            
        }

        /// <summary>
        /// Returns the name of each template in the database, in collection order. An empty
        /// database gives an empty array, and exceptions reach the caller.
        /// </summary>
        public string[] GetDBTemplates()
        {
            ILFCollection templates = _database.GetAllTemplates();
            string[] strTemplates = new string[0];
            foreach (ILFTemplate tmp in templates)
            {
                Array.Resize(ref strTemplates, strTemplates.Length + 1);
                strTemplates[strTemplates.GetUpperBound(0)] = tmp.Name;
            }

            templates.Dispose();
            templates = null;
            return strTemplates;
        }

        /// <summary>
        /// Describes every field of template_name in a TemplateFieldInfo_Struct array. The type
        /// strings produced here are the ones ValidateFieldValues and ParseFieldValue switch on. It
        /// returns false with fields null on any error.
        /// </summary>
        public bool GetTemplateFields(string template_name, out TemplateFieldInfo_Struct[] fields)
        {
            bool result;
            try
            {
                ILFTemplate template = _database.GetTemplateByName(template_name);
                // The array is sized from the template's field count, so it has one slot per
                // field.
                fields = new TemplateFieldInfo_Struct[template.Count];                

                for (int i = 0; i < template.Count; i++)
                {
                    // Template fields are indexed from 1, so slot i is filled from template[i +
                    // 1]; with three fields, template[1] to template[3] fill fields[0] to
                    // fields[2].
                    ILFTemplateField laserfiche_field = (ILFTemplateField)template[i + 1];

                    fields[i].Name = laserfiche_field.Name;
                    fields[i].Size = laserfiche_field.Size;
                    fields[i].Required = laserfiche_field.Required;
                    fields[i].Regex = laserfiche_field.Regex;
                    fields[i].RegexError = laserfiche_field.RegexError;
                    // A null default becomes "" so callers always receive a string.
                    fields[i].DefaultValue = laserfiche_field.Default == null ? "" : laserfiche_field.Default.ToString();
                    fields[i].MultiValued = laserfiche_field.MultiValued;

                    // A field type outside these cases leaves Type at its default value.
                    switch (laserfiche_field.Type)
                    {
                        case Field_Type.fieldTypeXML:
                            fields[i].Type = "Data";  //Not Supported.
                            break;
                        
                        case Field_Type.fieldTypeDate:
                            fields[i].Type = "Date";
                            break;

                        case Field_Type.fieldTypeDateTime:
                            fields[i].Type = "Date/Time";
                            break;

                        case Field_Type.fieldTypeList:
                            fields[i].Type = "List";
                            break;

                        case Field_Type.fieldTypeLong:
                            fields[i].Type = "Long";
                            break;

                        case Field_Type.fieldTypeNumber:
                            fields[i].Type = "Number";
                            break;

                        case Field_Type.fieldTypeShort:
                            fields[i].Type = "Short";
                            break;

                        case Field_Type.fieldTypeString:
                            fields[i].Type = "String";
                            break;

                        case Field_Type.fieldTypeTime:
                            fields[i].Type = "Time";
                            break;

                        case Field_Type.fieldTypeUnknown:
                            fields[i].Type = "Unknown"; //Not Supported
                            break;
                    }

                    // Only List fields get ValidValues. Choices are copied so that choice j + 1
                    // lands in ValidValues[j].
                    if (laserfiche_field.Type == Field_Type.fieldTypeList)
                    {
                        fields[i].ValidValues = new string[laserfiche_field.Count];
                        for (int j = 0; j < laserfiche_field.Count; j++)
                        {
                            string valid = laserfiche_field[j + 1];
                            fields[i].ValidValues[j] = valid;
                        }
                    }

                    laserfiche_field = null;
                }
                template = null;
                result=true;
            }
            catch (Exception Ex)
            {
                PluginLogger.LogWarnNormal("Unable to get template fields! Error: " + Ex.Message);
                fields = null;
                result= false;
            }
            return result;
        }

        /// <summary>
        /// Checks a String field value against the template's regular expression. An empty value or
        /// a field without a pattern passes, and a mismatch throws the field's RegexError or, when
        /// that is empty, a generic message naming the field.
        /// </summary>
        private void ValidateStringUsingRegex(ILFTemplateField field, string value)
        {
            // Test for Regex compliance
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(field.Regex))
            {
                // The pattern is wrapped as ^(?:pattern)$ so it must match the whole value: with
                // \d{3}, "123" passes but "1234" fails, because an unanchored match would accept
                // it.
                if (!Regex.IsMatch(value, "^(?:" + field.Regex + ")$"))
                {
                    string msg;
                    // A field with no custom error text gets the generic message that includes its
                    // name.
                    if (string.IsNullOrEmpty(field.RegexError))
                    {
                        msg = string.Format("Field {0} has a constraint that must be met before the index card can be assigned to a document. If you do not know what the contraint is, you should contact your Laserfiche administrator.", field.Name);
                        throw new Exception(msg);
                    }
                    else
                    {
                        string regex_error = field.RegexError;
                        throw new Exception(regex_error);
                    }
                }
            }
        }

        /// <summary>
        /// Converts one string to the typed value for field_type using the current culture, which
        /// is why the regional settings must match the database. Each numeric or date type first
        /// sets its own error text, so any parse or range failure is rethrown with that text. List,
        /// String and unknown types return the string or null.
        /// </summary>
        private object ParseFieldValue(string field_name, string field_type, string s)
        {
            object parsedValue = null;
            string error = "";

            try
            {
                // The culture's short date and time patterns appear in the error messages, so
                // users see the format the parser expects.
                string shortDateFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                string shortTimeFormat = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
                // Date and Date/Time values earlier than min_date are rejected; Time has no such
                // lower bound.
                DateTime min_date = new DateTime(1900, 1, 1);

                switch (field_type)
                {
                    case "Date":
                        error = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortDateFormat);
                        // DateTime.Parse follows the current culture, so "03/04" reads as the 3rd
                        // of the 4th month under a day-first culture and the reverse under a
                        // month-first one.
                        parsedValue = DateTime.Parse(s);
                        if (DateTime.Compare((DateTime)parsedValue, min_date) < 0)
                        {
                            throw new Exception(error);
                        }
                        break;


                    case "Date/Time":
                        error = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0} {1}', and the field must contain a valid date/time.", shortDateFormat, shortTimeFormat);
                        // Date/Time uses the same parser and lower bound as Date; only the error
                        // message adds the time pattern.
                        parsedValue = DateTime.Parse(s);
                        if (DateTime.Compare((DateTime)parsedValue, min_date) < 0)
                        {
                            throw new Exception(error);
                        }
                        break;

                    case "List":
                        parsedValue = s;
                        break;

                    case "Long":
                        error = "The Long Integer entered is invalid.\nLong Integer values must be between 0 and 3,999,999,999.";
                        // Long is parsed as an unsigned 32-bit integer, so negative input fails,
                        // and the parser accepts up to 4,294,967,295, so values above the
                        // 3,999,999,999 limit the message gives are rejected after parsing.
                        parsedValue = uint.Parse(s);
                        if ((uint)parsedValue > 3999999999u)
                            throw new Exception(error);
                        break;

                    case "Number":
                        error = string.Format("The number entered is out of range or is too long.");
                        // A decimal that is malformed or too large for decimal fails the parse and
                        // reports this message instead of the parser's own.
                        parsedValue = decimal.Parse(s);
                        break;

                    case "Short":
                        error = "The Short Integer entered is invalid.\nShort Integer values must be between 0 and 64,999.";
                        // Short is parsed as an unsigned 16-bit integer, accepting 0 to 65,535,
                        // so values above the 64,999 the message states are rejected after parsing.
                        parsedValue = ushort.Parse(s);
                        if ((ushort)parsedValue > 64999)
                            throw new Exception(error);
                        break;

                    case "String":
                        parsedValue = s;
                        break;

                    case "Time":
                        error = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortTimeFormat);
                        // A time-only string parses to today's date at that time; only the time
                        // part is meaningful for this field type.
                        parsedValue = DateTime.Parse(s);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception Ex)
            {
                // The type's own message replaces the exception text; only List, String and
                // unknown types have none, and for them the original message passes through.
                if (error == "")
                {
                    error = Ex.Message;
                }
                throw new Exception(error);
            }

            return parsedValue;       
        }

    }
}
