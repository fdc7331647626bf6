/*
 * Wraps the Laserfiche 8.0 COM object model (LFSO80Lib, with DocumentProcessor80 for import,
 * export and OCR) to browse a repository, read template metadata, and create, revise, replace,
 * append to or prepend to documents. Connect fills _database and _connection, and every other
 * member reads _database, so Connect must succeed first. Entries fetched by id or path are copied
 * into LFItemObj by GetEntryInfo and then disposed. Template metadata from GetTemplateFields
 * drives ValidateFieldValues, which parses strings into ValidatedValues that CreateDocument
 * writes. All document writes funnel through UploadFileToDocument, which may OCR the result with
 * the shared engine. Some public methods report failure as a bool plus message; others let
 * exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using DocumentProcessor80;
using LFSO80Lib;

namespace LaserfichePlugin
{
    /// <summary>
    /// Stateful connector: one instance holds a single session plus the credentials that opened it,
    /// so callers should keep one instance per logical connection rather than creating one per
    /// call.
    /// </summary>
    class LaserficheConnectorV80_Class : ILaserficheConnector
    {
        static readonly string MODULE_NAME = "LaserficheConnectorV80_Class";
        /// <summary>
        /// Used only in log and error messages, so the text names which SDK generation produced a
        /// failure.
        /// </summary>
        static readonly string SDK_VERSION = "8.0";

        /// <summary>
        /// Set by Connect and cleared by Disconnect; a non-null value together with a non-empty
        /// _lastServer is what allows Connect to reuse the session.
        /// </summary>
        private LFConnection _connection = null;
        private LFDatabase _database = null;
        /// <summary>
        /// Created lazily by OCRDocumentPages and kept across calls; Disconnect drops it so the
        /// next OCR run builds a fresh engine.
        /// </summary>
        private OCREngine _ocrEngine = null;

        /// <summary>
        /// The _last* fields and _usingSsl record the parameters of the live session; Connect
        /// compares incoming arguments against them to decide between reuse and reconnect.
        /// </summary>
        private string _lastServer = null;
        private string _lastUsername = null;
        private string _lastPassword = null;
        private string _lastDatabase = null;
        private bool _usingSsl = false;

        #region ILaserficheConnector Members

        /// <summary>
        /// Returns true with the root folder's id and display name, or false with root_folder null
        /// when any step throws (for example when Connect has not run and _database is null).
        /// </summary>
        public bool GetDBRootFolder(out LFItemObj root_folder)
        {
            // Holds the failure flag, not the result: it becomes true in the catch, and the method
            // returns its negation.
            bool retVal = false;
            root_folder = null;

            try {
                LFFolder rootFolder = (LFFolder)_database.RootFolder;

                root_folder = new LFItemObj();
                root_folder.ID = rootFolder.ID;
                root_folder.Title = rootFolder.DisplayName;
                root_folder.EntryType = "Folder";

                // Only the copied values are returned, so the COM folder is released right away.
                rootFolder.Dispose();
                rootFolder = null;
            }
            catch (Exception e) {
                PluginLogger.LogWarnNormal(string.Format("Unable to get DB Root Folder: {0}", e.Message));
                retVal = true;
            }

            return !retVal;
        }

        /// <summary>
        /// Collects the SourceName of every link type, in enumeration order; lookup failures are
        /// not caught and reach the caller.
        /// </summary>
        public string[] GetDBLinkTypes()
        {
            ILFCollection links = _database.GetAllLinkTypes();
            string[] link_types = new string[] { };

            foreach (LFSO80Lib.LFLinkType link in links)
            {
                // The array grows by one slot per item and the new name goes in the last slot; for
                // three link types the lengths go 0, 1, 2, 3.
                Array.Resize(ref link_types, link_types.Length + 1);
                link_types[link_types.GetUpperBound(0)] = link.SourceName;
            }

            links.Dispose();
            links = null;

            return link_types;
        }

        /// <summary>
        /// Copies the common fields of any entry into a plain LFItemObj so callers can dispose the
        /// COM entry afterwards; MimeType stays empty unless the entry is a document.
        /// </summary>
        LFItemObj GetEntryInfo(ILFEntry entry)
        {
            LFItemObj item = new LFItemObj();

            item.ID = entry.ID;
            item.Title = entry.DisplayName;
            item.IsLocked = entry.IsLocked;
            item.FullPath = entry.FullPath;
            item.MimeType = "";

            // Maps the SDK entry kind to the strings callers compare against: "Document",
            // "Folder", "Series" or "Shortcut".
            switch (entry.EntryType) {
                case Entry_Type.LFDOC:
                    item.EntryType = "Document";
                    // Only documents have an electronic file, so the casts happen inside this
                    // case; a document with no electronic file still yields whatever MimeType the
                    // empty file reports.
                    var document = (LFDocument)entry;
                    var efile = (LFElectFile)document.ElectFile;
                    item.MimeType = efile.MimeType;
                    break;
                case Entry_Type.LFFLD:
                    item.EntryType = "Folder";
                    break;
                case Entry_Type.LFSERIES:
                    item.EntryType = "Series";
                    break;
                case Entry_Type.LFSHORTCUT:
                    item.EntryType = "Shortcut";
                    break;
                default:
                    break;
            }

            return item;
        }

        /// <summary>
        /// Looks up an entry by full repository path; any lookup or conversion failure is logged
        /// and reported as false with item null.
        /// </summary>
        public bool GetItemInfo(string item_path, out LFItemObj item)
        {
            item = null;

            try {
                ILFEntry item_entry = _database.GetEntryByPath(item_path);
                item = this.GetEntryInfo(item_entry);

                item_entry.Dispose();
                item_entry = null;

                return true;
            }
            catch (Exception e) {
                PluginLogger.LogWarnNormal("Unable to get item info! Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Lists the direct children of a folder by id, in the order the SDK enumerates them; a
        /// parent that is not a folder fails the cast and returns false with items null.
        /// </summary>
        public bool GetFolderContents(int parent_id, out LFItemObj[] items)
        {
            try {
                LFFolder parent_entry = (LFFolder)_database.GetEntryByID(parent_id);
                ILFCollection children = parent_entry.GetChildren();
                items = new LFItemObj[] { };

                // Each child is converted while the collection is still open, and the collection
                // and parent are disposed only after the loop finishes.
                foreach (ILFEntry item_entry in children) {
                    LFItemObj item = GetEntryInfo(item_entry);
                    if (item != null) {
                        Array.Resize(ref items, items.Length + 1);
                        items[items.GetUpperBound(0)] = item;
                    }
                }

                children.Dispose();
                children = null;
                parent_entry.Dispose();
                parent_entry = null;

                return true;
            }
            catch (Exception e) {
                PluginLogger.LogWarnNormal("Unable to get folder contents! Error: " + e.Message);
            }

            items = null;
            return false;
        }

        /// <summary>
        /// Answers by trying the lookup: any exception, whether the child is missing, the parent id
        /// is unknown or the parent is not a folder, leaves the result false.
        /// </summary>
        public bool ChildEntryExists(int parent_id, string entry_name)
        {
            bool child_entry_exists = false;

            ILFEntry entry = null;
            ILFEntry parent_entry = null;

            try {
                PluginLogger.LogInfoNormal("Checking for child entry with name: " + entry_name);
                parent_entry = _database.GetEntryByID(parent_id);
                entry = _database.GetEntryByNameAndParent(entry_name, (LFFolder)parent_entry);
                // Reached only if GetEntryByNameAndParent returned without throwing, so a true
                // result means the SDK resolved the name under that parent.
                child_entry_exists = true;
            }
            catch { }
            finally {
                // The finally runs on both outcomes, so a found child and its parent are released
                // even though only the bool leaves the method.
                DisposeEntry(ref parent_entry);
                DisposeEntry(ref entry);
            }

            return child_entry_exists;
        }

        /// <summary>
        /// Returns the allowed values of a List field in template order; an unknown template or
        /// field, or a field of another type, raises an exception to the caller.
        /// </summary>
        public string[] GetTemplateFieldListValues(string template_name, string field_name)
        {
            PluginLogger.LogInfoNormal("Getting template by name: " + template_name);
            ILFTemplate template = _database.GetTemplateByName(template_name);

            PluginLogger.LogInfoNormal("Getting field by name: " + field_name);
            // get_ItemByName is the COM indexer-by-name accessor for a template's fields.
            ILFTemplateField template_field = template.get_ItemByName(field_name);

            if (template_field.Type != Field_Type.LFFLD_LIST) {
                throw new Exception("Invalid template field specified, field type must be List");
            }

            PluginLogger.LogInfoNormal("Getting list values");

            List<string> listValues = new List<string>();
            // Field list items are indexed from 1 to Count inclusive, so a field with three
            // choices reads indices 1, 2 and 3.
            for (int i = 1; i <= template_field.Count; i++) {
                PluginLogger.LogInfoDetail("Adding list value: " + template_field[i]);
                listValues.Add(template_field[i]);
            }

            return listValues.ToArray();
        }

        /// <summary>
        /// Checks and converts each supplied field against the template, storing the converted
        /// objects in ValidatedValues at the same index as StringValues; the first rule broken
        /// throws with a message meant for the user.
        /// </summary>
        public void ValidateFieldValues(string template_name, ref FieldValue_Struct[] fields)
        {
            ILFTemplate template = _database.GetTemplateByName(template_name);

            for (int i = 0; i < fields.Length; i++)
            {
                // Works on a local copy of the element; the copy is stored back at the end of each
                // pass so the updated ValidatedValues reach the caller's array even when the
                // element is a value type.
                FieldValue_Struct field = fields[i];

                // Data and Unknown fields cannot be set, so ValidatedValues is nulled here and
                // CreateDocument later skips these types as well.
                if (field.Type == "Data" || field.Type == "Unknown") {
                    var message = string.Format("Ignoring field '{0}'. Type '{1}' is not supported.", field.Name, field.Type);
                    PluginLogger.LogWarnNormal(message);
                    field.ValidatedValues = null;
                    fields[i] = field;
                    continue;
                }

                var message2 = string.Format("Attempting to validate field '{0}' value(s)", field.Name);
                PluginLogger.LogInfoNormal(message2);
                ILFTemplateField template_field = template.get_ItemByName(field.Name);

                // With StringValues null, ValidatedValues is left as it arrived and no
                // required-field check runs for this field.
                if (field.StringValues != null)
                {
                    field.ValidatedValues = new object[field.StringValues.Length];

                    // A required field with an empty value array fails before any per-value work,
                    // so nothing is parsed for it.
                    if (template_field.Required && field.StringValues.Length == 0) {
                        throw new Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. \nOne or more template field values supplied are invalid.");
                    }

                    for (int index = 0; index < field.StringValues.Length; index++)
                    {
                        string value = field.StringValues[index];

                        // An empty string in a required field is rejected with the same message as
                        // an empty array.
                        if (template_field.Required && value == "") {
                            throw new Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. \nOne or more template field values supplied are invalid.");
                        }

                        // Only String fields are checked against the template's regex; other types
                        // get their checks from ParseFieldValue.
                        if (field.Type == "String") {
                            ValidateStringUsingRegex(template_field, value);
                        }

                        object parsedValue = null;
                        // Empty values of typed fields stay null instead of being parsed, while
                        // List and String keep empty text; for a Number field with values {"",
                        // "12.5"} the result is {null, 12.5m}.
                        if (value != "" || field.Type == "List" || field.Type == "String") {
                            parsedValue = ParseFieldValue(field.Name, field.Type, value);
                            PluginLogger.LogInfoDetail("Value after validation: " + parsedValue);
                        }

                        field.ValidatedValues[index] = parsedValue;
                    }
                }

                template_field = null;
                fields[i] = field;
            }

            template = null;
        }

        /// <summary>
        /// Adds every named tag to the document's tag data and commits once through Update; an
        /// unknown tag name or any other failure is rethrown with a "SetDocumentTags Error" prefix.
        /// </summary>
        void SetDocumentTags(LFDocument document, string[] tag_names)
        {
            try {
                LFTagData tagData = (LFTagData)document.TagData;

                foreach (string tag_name in tag_names)
                {
                    LFTag laserfiche_tag = (LFTag)this._database.GetTagByName(tag_name);
                    // The second argument of AddTag is passed as an empty string for every tag.
                    tagData.AddTag(laserfiche_tag, "");
                }

                // Tags are committed together here, so a failure partway through the loop means
                // Update never runs.
                tagData.Update();
            } catch (Exception e) {
                throw new Exception("SetDocumentTags Error: " + e.Message);
            }
        }

        /// <summary>
        /// Creates one link per requested value from this document to the document found at LinkTo,
        /// matching the link type by SourceName; an unknown link type or target raises an exception
        /// prefixed "SetDocumentLinks Error".
        /// </summary>
        void SetDocumentLinks(LFDocument source, LinkValue_Struct[] values)
        {
            ILFCollection linkTypes = null;
            try {
                linkTypes = _database.GetAllLinkTypes();

                foreach (LinkValue_Struct value in values)
                {
                    bool linkTypeExists = false;

                    // Every link type is scanned for each requested value, so if two types share a
                    // SourceName, two links are created.
                    foreach (LFSO80Lib.LFLinkType linkType in linkTypes)
                    {
                        if (linkType.SourceName == value.LinkType) {
                            linkTypeExists = true;
                            // The target is cast to LFDocument, so a LinkTo path that resolves to
                            // a folder fails here and the error is wrapped like the others.
                            LFDocument target = (LFDocument)_database.GetEntryByPath(value.LinkTo);
                            try {
                                LFEntryLink link = new LFEntryLinkClass();
                                link.Create(source, target, linkType);
                            } finally {
                                target.Dispose();
                                target = null;
                            }
                        }
                    }

                    // Thrown only after the full scan finds no match; links made for earlier
                    // values in the loop are not removed.
                    if (!linkTypeExists) {
                        throw new Exception("Link type " + value.LinkType + " not found in database!");
                    }
                }
            } catch (Exception e) {
                throw new Exception("SetDocumentLinks Error: " + e.Message);
            } finally {
                if (linkTypes != null) {
                    linkTypes.Dispose();
                    linkTypes = null;
                }
            }
        }

        /// <summary>
        /// Picks the storage volume for a new document; any lookup failure is rethrown with a
        /// "GetVolume Error" prefix.
        /// </summary>
        LFVolume GetVolume(string volume_name, LFFolder folder)
        {
            LFVolume result = null;

            try {
                // A null or empty name means "use the default volume configured on the destination
                // folder".
                if (string.IsNullOrEmpty(volume_name)) {
                    result = (LFVolume)folder.DefaultVolume;
                }
                else {
                    result = (LFVolume)_database.GetVolumeByName(volume_name);
                }
            }
            catch (Exception e) {
                throw new Exception("GetVolume Error: " + e.Message);
            }

            return result;
        }

        /// <summary>
        /// Public entry point: finds the document by path, writes it into export_folder and returns
        /// the path written plus the document's info; any failure is logged and reported as false.
        /// </summary>
        public bool ExportFile(string document_path, string export_folder, out string export_file_path, out LFItemObj document_info)
        {
            bool return_value = false;
            LFDocument document = null;

            export_file_path = "";
            document_info = null;

            try
            {
                PluginLogger.LogInfoNormal("Getting Laserfiche document: " + document_path);
                document = (LFDocument)_database.GetEntryByPath(document_path);

                // Resolves to the private overload below, which takes the already-fetched
                // LFDocument.
                ExportFile(document, export_folder, out export_file_path);
                document_info = this.GetEntryInfo(document);

                return_value = true;
            }
            catch (Exception e)
            {
                PluginLogger.LogException(e);
                return_value = false;
            }
            finally
            {
                if (document != null)
                {
                    document.Dispose();
                    document = null;
                }
            }

            return return_value;
        }

        /// <summary>
        /// Writes the whole document to a file in export_folder and returns its path: the
        /// electronic file when one exists, otherwise the image pages as a multi-page TIFF.
        /// </summary>
        void ExportFile(LFDocument document, string export_folder, out string export_file_path)
        {
            export_file_path = "";

            LFElectFile efile = (LFElectFile)document.ElectFile;
            LFDocumentPages pages = (LFDocumentPages)document.Pages;

            // Marking every page before AddSourcePages is what makes the exporter include all
            // pages rather than a subset.
            pages.MarkAllPages();

            DocumentExporter exporter = new DocumentExporterClass();
            exporter.AddSourcePages(pages);

            // The branch fixes both the output extension and the export format, so the file name
            // always matches its content type.
            if (DocumentHasElectronicFile(document))
            {
                PluginLogger.LogInfoNormal("Exporting document electronic file");
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, efile.Extension);
                
                exporter.Format = Document_Format.LFEXPTFMT_ELEC;
            }
            else
            {
                PluginLogger.LogInfoNormal("Exporting document pages as multi-page tiff");
                // The file name is built with a "tif" extension to match the TIFF export format
                // set below.
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, "tif");

                exporter.Format = Document_Format.LFEXPTFMT_TIFF;
            }

            exporter.ExportToFile(export_file_path);
        }

        /// <summary>
        /// Resolves a child by name under the given parent id; any failure is rethrown as "Get
        /// entry by name failed" with the original exception kept as the inner exception.
        /// </summary>
        public LFItemObj GetEntryByName(int parent_id, string entry_name)
        {
            ILFEntry entry = null;
            ILFEntry parent_entry = null;

            try
            {
                PluginLogger.LogInfoNormal("Getting parent entry by id: " + parent_id);
                parent_entry = _database.GetEntryByID(parent_id);

                PluginLogger.LogInfoNormal("Getting child entry by name: " + entry_name);
                entry = _database.GetEntryByNameAndParent(entry_name, (LFFolder)parent_entry);

                return this.GetEntryInfo(entry);
            }
            catch (Exception ex)
            {
                throw new Exception("Get entry by name failed", ex);
            }
            finally
            {
                DisposeEntry(ref parent_entry);
                DisposeEntry(ref entry);
            }
        }

        /// <summary>
        /// Fetches one entry by id and returns its copied info; failures are wrapped with the
        /// original exception kept as inner.
        /// </summary>
        public LFItemObj GetEntryByID(int entry_id)
        {
            ILFEntry entry = null;

            try
            {
                PluginLogger.LogInfoNormal("Getting entry by id: " + entry_id);
                entry = _database.GetEntryByID(entry_id);

                return this.GetEntryInfo(entry);
            }
            catch (Exception ex)
            {
                throw new Exception("Get entry by id failed", ex);
            }
            finally
            {
                DisposeEntry(ref entry);
            }
        }

        /// <summary>
        /// Resolves a backslash-separated path to an entry, optionally creating each missing folder
        /// on the way; with create_missing_folders false, a missing entry raises an exception.
        /// </summary>
        public LFItemObj GetEntryByPath(string entry_path, bool create_missing_folders)
        {
            ILFEntry entry = null;
            ILFEntry child_entry = null;

            try
            {
                if (create_missing_folders)
                {
                    // Empty segments are dropped, so "\A\\B\" walks A then B; an empty path walks
                    // nothing and returns the root folder.
                    string[] path_parts = entry_path.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
                    // The walk starts at the repository root regardless of whether the path begins
                    // with a backslash.
                    entry = (ILFEntry)this._database.RootFolder;

                    foreach (string part in path_parts)
                    {
                        try
                        {
                            // Any failure to find the segment is treated as "missing" and leads to
                            // folder creation in the catch below.
                            child_entry = this._database.GetEntryByNameAndParent(part, (LFFolder)entry);
                        }
                        catch
                        {
                            // Folders are created without auto-rename, so the name used is exactly
                            // the path segment; a failed creation aborts the walk with
                            // CreateFolder's error text.
                            int folder_id = 0;
                            string error_message = "";
                            if (!this.CreateFolder(entry.ID, part, false, out folder_id, out error_message))
                            {
                                throw new Exception(error_message);
                            }

                            PluginLogger.LogInfoNormal("Getting new folder by id: " + folder_id);
                            child_entry = this._database.GetEntryByID(folder_id);
                        }

                        // The parent is released before stepping down, so only the current level's
                        // entry stays open during the walk.
                        this.DisposeEntry(ref entry);
                        entry = child_entry;
                    }

                    return this.GetEntryInfo(entry);
                }
                else
                {
                    // Normalises to exactly one leading backslash: "Docs\Inbox" and "\\Docs\Inbox"
                    // both become "\Docs\Inbox", and null becomes "\".
                    entry_path = "\\" + (entry_path ?? "").TrimStart(new char[] { '\\' });

                    PluginLogger.LogInfoNormal("Getting entry at path: " + entry_path);
                    child_entry = this._database.GetEntryByPath(entry_path);
                    return this.GetEntryInfo(child_entry);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Get entry by path failed", ex);
            }
            finally
            {
                DisposeEntry(ref entry);
                DisposeEntry(ref child_entry);
            }
        }

        /// <summary>
        /// Creates a subfolder under a folder or series by id and returns its id; on failure it
        /// returns false with the exception text in error_message and folder_id left at 0.
        /// </summary>
        public bool CreateFolder(int parent_id, string folder_name, bool auto_rename, out int folder_id, out string error_message)
        {
            bool return_value = true;
            LFFolder parent_folder = null;
            LFFolder folder = null;

            folder_id = 0;
            error_message = "";

            try {
                parent_folder = (LFFolder)_database.GetEntryByID(parent_id);

                // Only folders and series may contain folders; any other parent is turned into an
                // exception so it takes the same false-and-message path.
                if (parent_folder.EntryType == Entry_Type.LFFLD || 
                    parent_folder.EntryType == Entry_Type.LFSERIES)
                {
                    folder = new LFFolderClass();
                    // With auto_rename false a name clash makes Create throw, which the catch
                    // turns into a false result.
                    folder.Create(folder_name, parent_folder, auto_rename);
                    folder_id = folder.ID;
                    return_value = true;
                }
                else {
                    throw new Exception("Parent entry type is not supported");
                }
            }
            catch (Exception e) {
                PluginLogger.LogWarnNormal("Unable to create folder - " + e.Message);
                error_message = e.Message;
                return_value = false;
            }
            finally {
                DisposeEntry(ref parent_folder);
                DisposeEntry(ref folder);
            }

            return return_value;
        }

        /// <summary>
        /// Creates a document in the folder and then applies template fields, tags, links and file
        /// content, in that order; any exception stops the sequence and is reported through
        /// error_message with a false result.
        /// </summary>
        public bool CreateDocument(int folder_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool return_value = false;

            LFFolder folder = null;
            LFDocument document = null;

            error_message = "";
            document_info = null;

            try
            {
                PluginLogger.LogInfoNormal("Getting parent folder by id: " + folder_id);
                folder = (LFFolder)_database.GetEntryByID(folder_id);

                PluginLogger.LogInfoNormal("Attempting to create new document");
                // An empty VolumeName falls back to the folder's default volume inside GetVolume.
                LFVolume volume = GetVolume(create_options.VolumeName, folder);

                document = new LFDocumentClass();
                document.Create(create_options.DocumentName, folder, volume, create_options.AutoRename);

                // Field values are written only when a template name is given; FieldValues without
                // a template are ignored.
                if (!string.IsNullOrEmpty(create_options.TemplateName))
                {
                    PluginLogger.LogInfoNormal("Applying template data to document");

                    ILFFieldData fieldData = (ILFFieldData)document.FieldData;
                    fieldData.Template = _database.GetTemplateByName(create_options.TemplateName);

                    if (create_options.FieldValues != null)
                    {
                        // ValidatedValues are expected to come from ValidateFieldValues; a field
                        // that was never validated arrives with null and is written as null.
                        foreach (FieldValue_Struct field in create_options.FieldValues)
                        {
                            if (field.Type != "Data" && field.Type != "Unknown")
                            {
                                // The value count decides what set_Field receives: none gives
                                // null, one gives the scalar, more gives the whole array, so {"A"}
                                // stores "A" and {"A","B"} stores both values.
                                if (field.ValidatedValues == null) {
                                    fieldData.set_Field(field.Name, null);
                                }
                                else {
                                    if (field.ValidatedValues.Length == 0) {
                                        fieldData.set_Field(field.Name, null);
                                    }
                                    if (field.ValidatedValues.Length == 1) {
                                        fieldData.set_Field(field.Name, field.ValidatedValues[0]);
                                    }
                                    if (field.ValidatedValues.Length > 1) {
                                        fieldData.set_Field(field.Name, field.ValidatedValues);
                                    }
                                }
                            }
                        }
                    }
                    // Template and field values are committed in one Update after all fields are
                    // set.
                    fieldData.Update();
                }

                if (create_options.TagNames != null)
                {
                    PluginLogger.LogInfoNormal("Applying tags to document");
                    SetDocumentTags(document, create_options.TagNames);
                }

                if (create_options.Links != null)
                {
                    PluginLogger.LogInfoNormal("Applying links to document");
                    SetDocumentLinks(document, create_options.Links);
                }

                // New documents use the NewVersion action, which adds pages by appending to the
                // empty document.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.NewVersion);

                document_info = this.GetEntryInfo(document);
                return_value = true;
            }
            catch (Exception e)
            {
                error_message = "Upload document failed: " + e.Message;
                PluginLogger.LogWarnNormal(error_message);
                return_value = false;
            }
            finally
            {
                DisposeEntry(ref document);
                DisposeEntry(ref folder);
            }

            return return_value;
        }

        /// <summary>
        /// Adds new content to an existing document by id as a version: refuses documents checked
        /// out to another user, puts the document under version control if needed, then imports
        /// with NewVersion.
        /// </summary>
        public bool UploadRevision(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool return_value = false;
            LFDocument document = null;

            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo vcinfo = document.VersionControlInfo as LFVersionControlInfo;

                // A checkout held by the current user is allowed; only another user's checkout
                // blocks the upload.
                if (vcinfo.IsCheckedOut && !vcinfo.IsCheckedOutByMe)
                {
                    throw new Exception("Document is checked out to user: " + vcinfo.CheckedOutUserName);
                }

                // Enabled before the import so the upload happens with version control already on.
                if (!vcinfo.IsVersionControlled)
                {
                    PluginLogger.LogInfoNormal("Putting document under version control");
                    vcinfo.PutUnderVersionControl();
                }

                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.NewVersion);

                // Commits the document after the import; GetEntryInfo then reads the updated
                // values.
                document.Update();
                document_info = this.GetEntryInfo(document);
                return_value = true;
            }
            catch (Exception e)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                DisposeEntry(ref document);
            }

            return return_value;
        }

        /// <summary>
        /// Clears an existing document's pages and electronic file, then imports the new file into
        /// it; failures return false with the exception text in error_message.
        /// </summary>
        public bool ReplaceDocument(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool return_value = false;
            LFDocument document = null;

            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo vc_info = document.VersionControlInfo as LFVersionControlInfo;

                LFElectFile document_file = document.ElectFile as LFElectFile;
                LFDocumentPages document_pages = document.Pages as LFDocumentPages;

                // The document is exclusively locked before the checkout check and the deletions,
                // so the content is cleared and refilled under one lock.
                document.LockObject(Lock_Type.LFLOCK_EXCLUSIVE);

                if (vc_info.IsCheckedOut && !vc_info.IsCheckedOutByMe)
                {
                    throw new Exception(String.Format("Document is checked out to user: {0}", vc_info.CheckedOutUserName));
                }

                // The pages are deleted with the usual mark, delete, unlock, update sequence and
                // only when there are pages, so an empty document skips this step.
                if (document_pages.Count > 0)
                {
                    PluginLogger.LogInfoNormal("Deleting existing document pages on Laserfiche server");

                    document_pages.LockObject(Lock_Type.LFLOCK_EXCLUSIVE);
                    document_pages.MarkAllPages();
                    document_pages.DeleteMarkedPages();
                    document_pages.UnlockObject();
                    document_pages.Update();
                }

                // The electronic file is removed separately from the pages because a document can
                // hold either or both.
                if (!document_file.IsEmpty)
                {
                    PluginLogger.LogInfoNormal("Deleting existing electronic file on Laserfiche server");

                    document_file.Delete();
                }

                // ReplacePages has no case in UploadFileToDocument's switch, so image imports here
                // run without a PageAction being set.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.ReplacePages);

                document.Update();
                document_info = this.GetEntryInfo(document);
                return_value = true;
            }
            catch (Exception e)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                DisposeEntry(ref document);
            }

            return return_value;
        }

        /// <summary>
        /// Adds a file's pages to the end of an existing document; when the document has an
        /// electronic file, that file is exported, combined with the new one by document_tools, and
        /// the combined copy is uploaded.
        /// </summary>
        public bool AppendDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool return_value = false;
            LFDocument document = null;

            string existing_file_path = "";
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo vc_info = document.VersionControlInfo as LFVersionControlInfo;

                if (vc_info.IsCheckedOut && !vc_info.IsCheckedOutByMe)
                {
                    throw new Exception(String.Format("Document is checked out to user: {0}", vc_info.CheckedOutUserName));
                }

                // With an electronic file present, the new pages cannot be imported as page images
                // alone, so the stored file is exported to the system temp folder and combined
                // outside the repository.
                if (DocumentHasElectronicFile(document))
                {
                    ExportFile(document, System.IO.Path.GetTempPath(), out existing_file_path);

                    // The new file and the exported copy are passed to AppendPages; the exported
                    // copy's path is what gets uploaded afterwards, and a false result aborts with
                    // the exported path in the message.
                    if (!document_tools.AppendPages(document_path, existing_file_path))
                    {
                        throw new Exception(String.Format("Append pages to file '{0}' failed", existing_file_path));
                    }

                    UploadFileToDocument(existing_file_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }
                else
                {
                    // Documents with image pages only take the new file directly as appended
                    // pages.
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }

                document_info = this.GetEntryInfo(document);
                return_value = true;
            }
            catch (Exception e)
            {
                PluginLogger.LogException(e);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                DisposeEntry(ref document);
                // Runs on success and failure alike; when nothing was exported the path is still
                // the empty string set at the start.
                PluginHelper.SafeDeleteFile(existing_file_path);
            }

            return return_value;
        }

        /// <summary>
        /// Mirror of AppendDocument that places the new pages before the existing ones, using
        /// PrependPages both for combining the file and as the import action.
        /// </summary>
        public bool PrependDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool return_value = false;
            LFDocument document = null;

            string existing_file_path = "";
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo vc_info = document.VersionControlInfo as LFVersionControlInfo;

                if (vc_info.IsCheckedOut && !vc_info.IsCheckedOutByMe)
                {
                    throw new Exception(String.Format("Document is checked out to user: {0}", vc_info.CheckedOutUserName));
                }

                if (DocumentHasElectronicFile(document))
                {
                    // The exported copy lands in the system temp folder and is removed by the
                    // finally below on every outcome.
                    ExportFile(document, System.IO.Path.GetTempPath(), out existing_file_path);

                    if (!document_tools.PrependPages(document_path, existing_file_path))
                    {
                        throw new Exception(String.Format("Prepend pages to file '{0}' failed", existing_file_path));
                    }

                    UploadFileToDocument(existing_file_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }
                else
                {
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }

                document_info = this.GetEntryInfo(document);
                return_value = true;
            }
            catch (Exception e)
            {
                PluginLogger.LogException(e);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                DisposeEntry(ref document);
                PluginHelper.SafeDeleteFile(existing_file_path);
            }

            return return_value;
        }

        #endregion

        /// <summary>
        /// Releases an SDK entry held in a variable of any type and clears the variable; null or
        /// anything not implementing ILFEntry is left untouched, so it is safe to call on variables
        /// that were never assigned.
        /// </summary>
        private void DisposeEntry<T>(ref T entry)
        {
            // The type test lets one helper serve ILFEntry, LFFolder and LFDocument variables
            // alike.
            if (entry != null && entry is ILFEntry)
            {
                ((ILFEntry)entry).Dispose();
                entry = default(T);
            }
        }

        /// <summary>
        /// A document counts as having an electronic file whenever its ElectFile is not empty,
        /// regardless of how many image pages it has.
        /// </summary>
        bool DocumentHasElectronicFile(LFDocument document)
        {
            return !((LFElectFile)document.ElectFile).IsEmpty;
        }

        /// <summary>
        /// Imports a local file into an existing document either as its electronic file or as image
        /// pages placed according to document_action, then optionally OCRs the pages that lack
        /// text.
        /// </summary>
        void UploadFileToDocument(string document_path, 
                                  bool import_as_electronic_file, 
                                  bool ocr_document, 
                                  LFDocument document, 
                                  DocumentActions document_action)
        {
            DocumentImporter importer = new DocumentImporterClass();
            importer.Document = document;

            string ext = Path.GetExtension(document_path).ToLower();
            // A PDF is always imported as an electronic file: "Scan.PDF" lowercases to ".pdf" and
            // forces this path even when the caller asked for page import, while a name without an
            // extension gives "" and goes the page route.
            import_as_electronic_file = import_as_electronic_file || ext == ".pdf";

            if (import_as_electronic_file)
            {
                PluginLogger.LogInfoNormal("Uploading electronic file to Laserfiche server");
                importer.ImportElectronicFile(document_path);
                PluginLogger.LogInfoNormal("Upload electronic file completed");
            }
            else
            {
                // NewVersion and AppendPages both append; only PrependPages inserts at a fixed
                // position.
                switch (document_action) {
                    case DocumentActions.NewVersion:
                        PluginLogger.LogInfoNormal("Uploading document pages to Laserfiche server");
                        importer.PageAction = Import_Page_Action.LFPAGE_APPEND;
                        break;
                    case DocumentActions.AppendPages:
                        PluginLogger.LogInfoNormal("Appending document pages to Laserfiche document");
                        importer.PageAction = Import_Page_Action.LFPAGE_APPEND;
                        break;
                    case DocumentActions.PrependPages:
                        PluginLogger.LogInfoNormal("Prepending document pages to Laserfiche document");
                        // Page indices are 1-based here as elsewhere in the SDK, so index 1 puts
                        // the imported pages ahead of the current first page.
                        importer.PageAction = Import_Page_Action.LFPAGE_INSERT;
                        importer.PageIndex = 1;
                        break;
                }

                importer.ImportImagesFromFile(document_path);
                PluginLogger.LogInfoNormal("Upload document pages completed");
            }

            // OCR runs after the import so the new pages are included in the scan for pages
            // without text.
            if (ocr_document) {
                PluginLogger.LogInfoNormal(string.Format(
                    "Performing OCR on document pages using DocumentProcessor {0} OCR engine", SDK_VERSION));
                OCRDocumentPages(document);
            }
        }

        /// <summary>
        /// Runs OCR on only the pages that have no text yet, leaving pages that already carry text
        /// as they are.
        /// </summary>
        void OCRDocumentPages(LFDocument document)
        {
            // The shared engine is replaced whenever it reports OCR unavailable, so each call
            // tries a fresh engine before falling back to logging.
            if (_ocrEngine == null || !_ocrEngine.OCRIsAvailable) {
                PluginLogger.LogInfoNormal(string.Format(
                    "Initialising DocumentProcessor {0} OCR engine", SDK_VERSION));
                _ocrEngine = new OCREngineClass();
            }

            LFDocumentPages document_pages = (LFDocumentPages)document.Pages;
            // Clearing old marks first ensures only pages found empty in the loop below are sent
            // to OCR.
            document_pages.UnmarkAllPages();

            // The loop runs over 1-based indices 1 to Count; a three-page document with text on
            // page 2 marks pages 1 and 3.
            for (int i = 1; i <= document_pages.Count; i++)
            {
                if (document_pages[i].Text.IsEmpty)
                {
                    PluginLogger.LogInfoDetail(string.Format("Marking page {0} for OCR", i));
                    document_pages.MarkPageByIndex(i);
                }
            }

            // With nothing marked, the engine is not called at all.
            if (document_pages.MarkedPageCount > 0)
            {
                if (_ocrEngine.OCRIsAvailable)
                {
                    _ocrEngine.OCRMarkedPages(document_pages);
                }
                else
                {
                    PluginLogger.LogInfoNormal(string.Format(
                        "DocumentProcessor {0} OCR engine is unavailable.", SDK_VERSION));
                }
            }

            // Marks are cleared on the way out so later page operations on this document don't
            // start with pages already selected.
            document_pages.UnmarkAllPages();
            document_pages = null;
        }

        #region ILaserficheConnector Members

        /// <summary>
        /// Logs on to the repository as the other versions' connectors do: a session with the same
        /// server, database, user, password and SSL flag is reused, any other is terminated first.
        /// </summary>
        public bool Connect(string server_name, string database_name, string user_name, string password, bool use_ssl, out string error_message)
        {
            // Server, database and user name are compared ignoring case in the current culture,
            // while the password and SSL flag must match exactly; a different value triggers
            // Disconnect and a fresh logon.
            error_message = "";
            // Reuse also needs _lastServer, which is recorded only after a successful Create, so a
            // connection object left over from a failed logon is never reused.
            if (_connection != null && !string.IsNullOrEmpty(_lastServer))
            {
                if (string.Equals(_lastServer, server_name, StringComparison.CurrentCultureIgnoreCase)
                    && string.Equals(_lastDatabase, database_name, StringComparison.CurrentCultureIgnoreCase)
                    && string.Equals(_lastUsername, user_name, StringComparison.CurrentCultureIgnoreCase)
                    && _lastPassword == password && _usingSsl == use_ssl)
                {
                    PluginLogger.LogInfoNormal("Using existing session with Laserfiche server.");
                    return true;
                }
                PluginLogger.LogInfoNormal("The logon credentials have changed. Terminating the current session.");
                Disconnect();
            }

            ILFApplication application;
            try {
                PluginLogger.LogInfoNormal("Initialising LFApplication");
                application = new LFApplicationClass();
            }
            catch (Exception e) {
                PluginLogger.LogException(e);
                error_message = PluginHelper.FormatException(string.Format("Initialise Laserfiche {0} SDK runtime failed.", SDK_VERSION), e);
                return false;
            }

            try {
                PluginLogger.LogInfoNormal(string.Format("Getting server by name '{0}'", server_name));
                // The SSL flag picks the server lookup as well as the connection's Secure setting,
                // so both sides of the session agree on transport.
                ILFServer server = use_ssl ? application.GetSSLServerByName(server_name) : application.GetServerByName(server_name);
                PluginLogger.LogInfoNormal(string.Format("Getting database by name '{0}'", database_name));
                _database = server.GetDatabaseByName(database_name);

                _connection = new LFConnectionClass();
                _connection.Shared = true;
                _connection.UserName = user_name;
                _connection.Password = password;
                _connection.ApplicationName = "PriraTor";
                _connection.Secure = use_ssl;
                PluginLogger.LogInfoNormal("Connecting to Laserfiche. Logon = " + user_name);
                // The session is opened against _database, which was set just above; the recorded
                // credentials are updated only after this call succeeds.
                _connection.Create(_database);

                _lastServer = server_name;
                _lastDatabase = database_name;
                _lastUsername = user_name;
                _lastPassword = password;
                _usingSsl = use_ssl;
                return true;
            }
            catch (Exception e) {
                PluginLogger.LogException(e);
                error_message = PluginHelper.FormatException(string.Format("Login to Laserfiche {0} failed.", SDK_VERSION), e);
                return false;
            }
        }

        /// <summary>
        /// Ends the session and forgets it; errors from Terminate are logged, not thrown, so
        /// callers can always call this before reconnecting.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (this._connection != null) {
                    this._connection.Terminate();
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("Disconnect Exception: " + ex.Message);
            }
            finally
            {
                // The finally clears state even when Terminate throws, so the next Connect cannot
                // reuse a broken session; _usingSsl is left as is, but reuse needs _lastServer,
                // which is cleared.
                this._connection = null;
                this._database = null;
                this._ocrEngine = null;

                this._lastServer = null;
                this._lastDatabase = null;
                this._lastUsername = null;
                this._lastPassword = null;
            }
        }

        /// <summary>
        /// Lists only volumes that accept writes, in enumeration order; errors, including a missing
        /// connection, propagate.
        /// </summary>
        public string[] GetDBVolumes()
        {
            ILFCollection volumes = _database.GetWritableVolumes();
            var volume_names = new string[] { };

            foreach (LFVolume volume in volumes)
            {
                Array.Resize(ref volume_names, volume_names.Length + 1);
                volume_names[volume_names.GetUpperBound(0)] = volume.Name;
            }

            volumes.Dispose();
            volumes = null;

            return volume_names;
        }

        /// <summary>
        /// Returns two parallel arrays where index i of descriptions belongs to index i of
        /// tag_names.
        /// </summary>
        public void GetDBTags(out string[] tag_names, out string[] descriptions)
        {
            ILFCollection tags = _database.GetAllTags();
            tag_names = new string[] { };
            descriptions = new string[] { };

            foreach (LFTag tag in tags)
            {
                // Secure tags are left out of both arrays, so their lengths stay equal.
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
        /// Names every template in the database, in enumeration order; failures propagate to the
        /// caller.
        /// </summary>
        public string[] GetDBTemplates()
        {
            ILFCollection templates = _database.GetAllTemplates();
            var template_names = new string[] { };

            foreach (ILFTemplate template in templates)
            {
                Array.Resize(ref template_names, template_names.Length + 1);
                template_names[template_names.GetUpperBound(0)] = template.Name;
            }

            templates.Dispose();
            templates = null;

            return template_names;
        }

        /// <summary>
        /// Describes each field of a template, including its type string and, for List fields, the
        /// allowed values; any failure is logged and reported as false with fields null.
        /// </summary>
        public bool GetTemplateFields(string template_name, out TemplateFieldInfo_Struct[] fields)
        {
            try
            {
                ILFTemplate template = _database.GetTemplateByName(template_name);

                // The result is 0-based while template fields are read 1-based, hence get_Item(i +
                // 1) below; three fields fill slots 0, 1 and 2 from items 1, 2 and 3.
                fields = new TemplateFieldInfo_Struct[template.Count];

                for (int i = 0; i < template.Count; i++)
                {
                    ILFTemplateField template_field = (ILFTemplateField)template.get_Item(i + 1);
                    fields[i].Name = template_field.Name;
                    fields[i].Size = template_field.Size;
                    fields[i].Required = template_field.Required;
                    fields[i].Regex = template_field.Regex;
                    fields[i].RegexError = template_field.RegexError;
                    // A field without a default reports "", never null.
                    fields[i].DefaultValue = template_field.Default != null ? template_field.Default.ToString() : "";
                    fields[i].MultiValued = template_field.MultiValued;

                    // These strings are the same ones ValidateFieldValues, ParseFieldValue and
                    // CreateDocument switch on, so changing one here means changing them there
                    // too.
                    switch (template_field.Type)
                    {
                        case Field_Type.LFFLD_DATA:
                            fields[i].Type = "Data";
                            break;
                        case Field_Type.LFFLD_DATE:
                            fields[i].Type = "Date";
                            break;
                        case Field_Type.LFFLD_DATETIME:
                            fields[i].Type = "Date/Time";
                            break;
                        case Field_Type.LFFLD_LIST:
                            fields[i].Type = "List";
                            break;
                        case Field_Type.LFFLD_LONG:
                            fields[i].Type = "Long";
                            break;
                        case Field_Type.LFFLD_NUMERIC:
                            fields[i].Type = "Number";
                            break;
                        case Field_Type.LFFLD_SHORT:
                            fields[i].Type = "Short";
                            break;
                        case Field_Type.LFFLD_STRING:
                            fields[i].Type = "String";
                            break;
                        case Field_Type.LFFLD_TIME:
                            fields[i].Type = "Time";
                            break;
                        case Field_Type.LFFLD_UNKNOWN:
                            fields[i].Type = "Unknown";
                            break;
                    }

                    // List choices are copied with the same 0-based to 1-based shift as the fields
                    // themselves.
                    if (template_field.Type == Field_Type.LFFLD_LIST)
                    {
                        fields[i].ValidValues = new string[template_field.Count];
                        for (int j = 0; j < template_field.Count; j++)
                        {
                            string item = template_field[j + 1];
                            fields[i].ValidValues[j] = item;
                        }
                    }

                    template_field = null;
                }

                template = null;
                return true;
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnNormal("Unable to get template fields! Error: " + ex.Message);
            }

            fields = null;
            return false;
        }

        /// <summary>
        /// Throws when a non-empty value does not fully match the field's regex; an empty value or
        /// a field without a regex always passes.
        /// </summary>
        void ValidateStringUsingRegex(ILFTemplateField field, string value)
        {
            // Wrapping the pattern in ^(?:...)$ requires the whole value to match: with regex
            // \d{3}, "1234" would match unanchored but fails here.
            if (!string.IsNullOrEmpty(value) &&
                !string.IsNullOrEmpty(field.Regex) &&
                !Regex.IsMatch(value, string.Format("^(?:{0})$", field.Regex)))
            {
            	// The field's own RegexError is shown when defined; otherwise a generic message
            	// naming the field is used.
            	if (string.IsNullOrEmpty(field.RegexError)) {
            		string message = string.Format("Field {0} has a constraint that must be met before the index card can be assigned to a document. If you do not know what the contraint is, you should contact your Laserfiche administrator.", field.Name);
            		throw new Exception(message);
            	}
            	else {
            		string message = field.RegexError;
            		throw new Exception(message);
            	}
            }
        }

        /// <summary>
        /// Converts one string to the CLR type for a field type name; a parse or range failure
        /// throws an exception carrying a user-facing message prepared for that type.
        /// </summary>
        object ParseFieldValue(string field_name, string field_type, string s)
        {
            object result = null;
            string message = "";

            try
            {
                // The current culture's short patterns appear only in the error text;
                // DateTime.Parse also uses the current culture, so input is read in that culture's
                // format.
                string shortDate = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                string shortTime = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
                // The lower bound for Date and Date/Time values; anything earlier than the start
                // of 1900 is rejected with the format message.
                DateTime minDateTime = new DateTime(1900, 1, 1);

                switch (field_type)
                {
                    case "Date":
                        message = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortDate);
                        // Message is set before parsing, so a FormatException from Parse is
                        // replaced by this message in the catch.
                        result = DateTime.Parse(s);

                        if (DateTime.Compare((DateTime)result, minDateTime) < 0)
                            throw new Exception(message);

                        break;
                    case "Date/Time":
                        message = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0} {1}', and the field must contain a valid date/time.", shortDate, shortTime);
                        result = DateTime.Parse(s);

                        if (DateTime.Compare((DateTime)result, minDateTime) < 0)
                            throw new Exception(message);

                        break;
                    // List and String values pass through unchanged; allowed List choices are not
                    // checked here.
                    case "List":
                        result = s;
                        break;
                    case "Long":
                        message = "The Long Integer entered is invalid.\nLong Integer values must be between 0 and 3,999,999,999.";
                        // uint accepts 0 to 4,294,967,295, so values above the 3,999,999,999
                        // ceiling stated in the message are rejected after parsing.
                        result = uint.Parse(s);
                        if ((uint)result > 3999999999u)
                            throw new Exception(message);
                        break;
                    case "Number":
                        message = "The number entered is out of range or is too long.";
                        // decimal.Parse uses the current culture, so the decimal separator follows
                        // the machine's settings.
                        result = decimal.Parse(s);
                        break;
                    case "Short":
                        message = "The Short Integer entered is invalid.\nShort Integer values must be between 0 and 64,999.";
                        // UInt16 accepts 0 to 65,535, so 65,000 to 65,535 are rejected after
                        // parsing to honour the 64,999 ceiling; negatives and 65,536 throw and get
                        // the message above.
                        result = UInt16.Parse(s);
                        if ((UInt16)result > 64999)
                            throw new Exception(message);
                        break;
                    case "String":
                        result = s;
                        break;
                    // Time values have no minimum check; only parse failures are rejected.
                    case "Time":
                        message = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortTime);
                        result = DateTime.Parse(s);
                        break;
                    // Any other type name, such as "Data", yields null without an error.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Range exceptions thrown above also land here and keep their text; only types
                // with no prepared message pass the raw parser text on.
                if (message == "") {
                    message = ex.Message;
                }
                throw new Exception(message);
            }

            return result;
        }

        #endregion
    }
}
