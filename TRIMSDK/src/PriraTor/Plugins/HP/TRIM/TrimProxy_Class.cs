/*
 * Wraps a TRIM SDK database connection and a set of record operations behind the ITrimProxy
 * interface. A caller first lists databases with GetDatabases, then calls Connect, which keeps the
 * connected database in _database. ReplaceRecord, AttachRendition, AttachVersion, CreateRecord and
 * GetRecordInfoByUri all work on that shared connection, and Disconnect clears it. Each record
 * method runs its steps in a fixed order behind a continue_trim flag, so the first failed step
 * stores its message and the later steps are skipped. Exceptions are caught and turned into a
 * false or Error result carrying the exception message, and a successful operation returns a
 * RecordInfo parsed from the saved record.
 */
using System;
using System.Threading;

using TRIMSDK;

using System.IO;
using PriraTor.Plugins.HP.TRIM;

namespace PriraTor.Plugins.HP.TRIM
{
    public partial class TrimProxy_Class : ITrimProxy
    {

        #region const

        private const string ACCESS_TYPE_VIEW_DOCUMENT   = "VIEWDOCUMENT";
        private const string ACCESS_TYPE_VIEW_RECORD     = "VIEWRECORD";
        private const string ACCESS_TYPE_UPDATE_DOCUMENT = "UPDATEDOCUMENT";
        private const string ACCESS_TYPE_UPDATE_METADATA = "UPDATEMETADATA";
        private const string ACCESS_TYPE_MODIFY_ACCESS   = "MODIFYACCESS";
        private const string ACCESS_TYPE_DELETE_RECORD   = "DELETERECORD";
        private const string ACCESS_SETTING_PUBLIC    = "PUBLIC";
        private const string ACCESS_SETTING_INHERITED = "INHERITED";
        private const string ACCESS_SETTING_PRIVATE   = "PRIVATE";
        #endregion

        #region Member vars

        /// <summary>
        /// Logger used by every method, created once in the constructor, so it is never null once
        /// an instance exists.
        /// </summary>
        private Logging_Class _debugLog;
        /// <summary>
        /// The connected database that every record method uses. Only a successful Connect sets it,
        /// and Disconnect sets it back to null, so it is null before the first successful Connect
        /// and after any Disconnect.
        /// </summary>
        private TRIMSDK.Database    _database;
        #endregion

        #region constructor
        // ------------------------------------------------------------------
        // Constructor
        // ------------------------------------------------------------------
        public TrimProxy_Class()
        {
            _debugLog = new Logging_Class();
        }
        #endregion

        #region interface ITrimProxy

        // ------------------------------------------------------------------
        // bool GetDatabases(
        // [out] string[] names, 
        // [out] string[] ids, 
        // [out] string error_message);  
        public bool GetDatabases(out string[] names, out string[] ids, out string error_message)
        {
            // The two out arrays start empty and grow together, so names[i] and ids[i] always
            // describe the same database. An empty database list gives two empty arrays and a true
            // result.
            bool ret_val = false;
            ids = new string[] { };
            names = new string[] { };
            error_message = "";

            try
            {
                _debugLog.LogInfoDetailMessage("Getting database names");

                TRIMSDK.Databases databases = new TRIMSDK.Databases();

                // Databases that report IsValid as false are skipped, so the returned arrays can
                // be shorter than the collection.
                foreach (TRIMSDK.Database database in databases)
                {
                    if (database.IsValid)
                    {
                        // Each valid database grows both arrays by one and writes into the new
                        // last slot. If three databases are valid, each array ends with length 3,
                        // filled in collection order.
                        Array.Resize(ref ids, ids.Length + 1);
                        ids[ids.GetUpperBound(0)] = database.Id;

                        Array.Resize(ref names, names.Length + 1);
                        names[names.GetUpperBound(0)] = database.Name;
                    }
                }

                ret_val = true;
            }
            catch (Exception e)
            {
                // On an exception the result is false and the message is returned. The out arrays
                // keep any entries added before the failure.
                _debugLog.LogErrorSevereMessage(e.Message);
                error_message = e.Message;
                ret_val = false;
            }
            return ret_val;
        }

        // ------------------------------------------------------------------
        // bool Connect(string database_id, bool force_reconnect, ref string error_message)
        public bool Connect(string database_id, bool force_reconnect, ref string error_message)
        {
            // Finds the database whose Id matches database_id, ignoring case, connects it, and
            // keeps it in _database only if the connection is confirmed. Returns true only when a
            // matching database reports IsConnected after the attempt.
            bool ret_val = false;

            error_message = "";

            try
            {
                // Without force_reconnect, a live connection to the same id is reused and nothing
                // is torn down. With force_reconnect, the check is skipped and the current
                // connection is always dropped and rebuilt.
                if (!force_reconnect)
                {
                    if (IsDatabaseConnected(database_id))
                    {
                        _debugLog.LogInfoDetailMessage("Using existing database connection");
                        ret_val = true;
                        return ret_val;
                    }
                }

                TRIMSDK.Databases databases = new TRIMSDK.Databases();

                bool found = false;
                int i = 0;

                //Disconnect existing database first
                Disconnect();

                // Disconnect has already run at this point, so _database is null during the
                // search. If no match is found or the connect fails, the object is left with no
                // connection at all. The !found test ends the loop right after the matching
                // database is handled, so at most one database gets a Connect call.
                for (; i < databases.Count && (!found); i++)
                {
                    // Items are read by position from 0 up to Count - 1.
                    TRIMSDK.Database myDatabase = databases.Item(i);

                    // The comparison ignores case, so an id passed as "ab" matches a database
                    // whose Id is "AB".
                    found = (string.Compare(database_id, myDatabase.Id, true) ==0);

                    if (found)
                    {
                        _debugLog.LogInfoNormalMessage("Found TRIM ID = " + database_id);

                        _debugLog.LogInfoNormalMessage("Attempting connection to database ...");

                        myDatabase.Connect();

                        //Check Connection
                        Thread.Sleep(100);
                        _debugLog.LogInfoNormalMessage("Verifying connection to database ...");
                        // The connection state is read only after a 100 ms pause that follows
                        // Connect, and that value becomes the method's result.
                        ret_val = myDatabase.IsConnected;

                        if (ret_val)
                        {
                            _debugLog.LogInfoNormalMessage("Connected to Database Okay");
                            // Only a confirmed connection is stored. A failed attempt leaves
                            // _database null because Disconnect cleared it earlier.
                            _database = myDatabase;
                        }
                        else {
                            _debugLog.LogWarnSevereMessage("Failed to connect to Database");
                        }
                    }
                }

                // Three outcomes are told apart here: found and connected (no message), found but
                // not connected (session-ending message), and not found (message naming the id).
                // Both failure cases return false.
                if (found)
                {
                    if (!ret_val)
                    {
                        error_message = "Could not connect to the database. Ending session now.";
                        _debugLog.LogWarnSevereMessage(error_message);
                    }
                }
                else {
                    error_message = "TRIM Database ID = " + database_id + " could not be found.";
                    _debugLog.LogWarnNormalMessage(error_message);
                }
            }
            catch (Exception e)
            {
                // Any exception during lookup or connect gives false with the exception text as
                // the message.
                DebugError(e);
                error_message = e.Message;
                ret_val = false;
            }


            return ret_val;
        }

        // ------------------------------------------------------------------
        // void Disconnect();
        public void Disconnect()
        {
            try
            {
                // Does nothing when no database is held. The SDK Disconnect is called only when
                // the stored database still reports IsConnected.
                if (_database != null)
                {
                    if (_database.IsConnected)
                    {
                        _debugLog.LogInfoDetailMessage("Disconnecting Database");
                        _database.Disconnect();
                    }

                    // The field is cleared whether or not the SDK reported a live connection.
                    // Later record calls then see no database.
                    _database = null;
                }
            }
            catch (Exception e)
            {
                DebugError(e);
            }
        }

        // ------------------------------------------------------------------
        // bool IsDatabaseConnected(string database_name);
        public bool IsDatabaseConnected(string database_id)
        {
            // Returns true only when a database is held, its Id equals database_id ignoring case,
            // and it still reports IsConnected. A null field, a different id, or an exception all
            // give false.
            bool ret_val = false;
            try
            {
                //check if object exists - they Dispose to null
                if (_database != null) 
                {
                    //Check if passed in value is same as Database connection obj
                    if (string.Compare(database_id, _database.Id, true) == 0)
                    {
                        _debugLog.LogInfoDetailMessage("Checking if database is still connected");
                        ret_val = _database.IsConnected;
                    }
                }
                return ret_val;
            }
            catch (Exception e)
            {
                DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Replaces the electronic document of an existing record with the file at document_path
        /// without creating a new version, saves the record, and returns its parsed info. It is
        /// refused for a missing record, a checked-out record, or a non-electronic record.
        /// </summary>
        public bool ReplaceRecord(string document_path, int record_uri, ref string error_message, out RecordInfo record_info)
        {
            bool ret_val = false;
            record_info = null;
            error_message = "";

            try
            {
                bool continue_trim = true;
                // The record is looked up on the connected database. The null check below covers a
                // record number that is not found.
                Record objRecord = (Record)_database.GetRecord(record_uri);

                if (objRecord == null)
                {
                    error_message = "Record number not found";
                    continue_trim = false;
                }
                 
                // Check if checked out

                if (continue_trim)
                {
                    // A record counts as checked out whenever CheckedOutPath is non-empty. A
                    // checked-out record stops the replace before any file work is done.
                    if (!string.IsNullOrEmpty(objRecord.CheckedOutPath))
                    {
                        error_message = "This is currently checked out";
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    // Paper records have no document to replace, so only electronic records go on.
                    if (!objRecord.IsElectronic)
                    {
                        error_message = "This option is not allowed for paperdocs";
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    //Cleanup existing temp file before overwritting
                    string fpath = objRecord.GetDocument(@"%TEMP%", true, "", "");
                    // GetDocument is called into the temp folder to get the path of the current
                    // document's temp copy. Any file already at that path is deleted before
                    // continuing, and the SDK error code set by GetDocument is checked afterwards.
                    if (File.Exists(fpath))
                    {
                        _debugLog.LogInfoDetailMessage("Deleting temporary file: " + fpath);
                        File.Delete(fpath);
                    }

                    // A non-zero ErrorCode from the GetDocument call stops the replace and passes
                    // the SDK message through unchanged.
                    if (objRecord.ErrorCode != 0)
                    {
                        error_message = objRecord.ErrorMessage;
                        continue_trim = false;
                    }
                }
                    
                if (continue_trim)
                {
                    // The new file's extension is taken without its dot: "C:\\in\\memo.DOCX" gives
                    // "DOCX". It is compared with the record's extension, ignoring case, so "docx"
                    // against "DOCX" counts as equal.
                    String file_extension = Path.GetExtension(document_path);
                    file_extension = file_extension.TrimStart(new char[] { '.' });

                    // A change of file type is only logged and does not stop the replace. A path
                    // with no extension gives "" and is logged as a change from the old type to an
                    // empty one.
                    if (string.Compare(objRecord.Extension, file_extension, true) != 0)
                    {
                        string warnMsg = "Your new document is changing the file type from " + objRecord.Extension.ToUpper()
                                            + " to " + file_extension.ToUpper();
                        _debugLog.LogInfoNormalMessage(warnMsg);
                    }
                }

                // This log call runs even after an earlier step has failed, because it sits
                // outside the continue_trim checks.
                _debugLog.LogTodoItemMessage("Add missing Notes/GalvelorOCR code here");

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Document.SetAsFile " + document_path);
                    var inputDoc = new InputDocument();
                    inputDoc.SetAsFile(document_path);

                    _debugLog.LogInfoNormalMessage("Executing Record.SetDocument");

                    // Both flags are false. Going by the names shown beside the call, no new
                    // version is created and the existing native format is not forced, so the
                    // current document is replaced in place. A false return stops the save and
                    // passes the record's message through.
                    bool iresult = objRecord.SetDocument(inputDoc, false, false);
                                                                /*create_version=*/
                                                                /*force_existing_native=*/

                    if (!iresult)
                    {
                        error_message = objRecord.ErrorMessage;
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Executing Record.Save");
                    // Save reports failure only through ErrorCode, which is checked right after
                    // the call.
                    objRecord.Save();

                    if (objRecord.ErrorCode != 0)
                    {
                        error_message = "Save failed - " + objRecord.ErrorMessage;
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Parsing record info");
                    // The record info is parsed only after a successful save, so on any failure
                    // record_info stays null.
                    record_info = RecordInfo.Parse(objRecord);
                }

                // The method's result is simply whether every gated step succeeded.
                ret_val = continue_trim;


            } catch( Exception e )
            {
                // Exceptions, including one from using a null _database, give false with a message
                // prefixed by the method name.
                error_message = "ReplaceRecord Exception: " + e.Message;
                ret_val = false;
            }


            return ret_val;
        }

        /// <summary>
        /// Adds a rendition to an existing record by running ApplyRecordNotes with rendition
        /// enabled, then saves the record. Unlike ReplaceRecord, there is no electronic-record
        /// check and no SetDocument call here; the rendition work happens inside ApplyRecordNotes.
        /// </summary>
        public bool AttachRendition(IntPtr parent_handle, string document_path, int record_uri, ApplyRecordNotesOptions notes_options, string rendition_description, ref string error_message, out RecordInfo record_info)
        {
            bool ret_val = false;
            record_info = null;
            error_message = "";

            try
            {
                bool continue_trim = true;

                _debugLog.LogInfoNormalMessage("Getting record by URI = " + record_uri.ToString());
                Record objRecord = (Record)_database.GetRecord(record_uri);

                if (objRecord == null)
                {
                    error_message = "Could not get record with URI = " + record_uri.ToString();
                    continue_trim = false;
                }

                // Check if checked out
                if (continue_trim)
                {
                    if (!string.IsNullOrEmpty(objRecord.CheckedOutPath))
                    {
                        error_message = "This is currently checked out";
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Applying record notes with rendition enabled");
                    // The rendition description and notes options go straight to ApplyRecordNotes.
                    // Its result is not checked, so any failure shows only through the record's
                    // ErrorCode after the save below or as an exception.
                    ApplyRecordNotes(parent_handle, document_path, objRecord, true /*apply_rendition*/, rendition_description, notes_options);

                    _debugLog.LogInfoNormalMessage("Saving record changes");
                    objRecord.Save();

                    if (objRecord.ErrorCode != 0)
                    {
                        error_message = "Save failed - " + objRecord.ErrorMessage;
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Parsing record info");
                    record_info = RecordInfo.Parse(objRecord);
                }

                ret_val = continue_trim;


            } catch( Exception e )
            {
                error_message = "AttachRendition Exception: " + e.Message;
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Attaches the file at document_path to an existing record either as a new version or as a
        /// replacement of the current document, depending on replace_existing. Record notes are
        /// applied before the document is set, and the record is then saved and parsed.
        /// </summary>
        public bool AttachVersion(IntPtr parent_handle, string document_path, int record_uri, ApplyRecordNotesOptions notes_options, bool replace_existing, ref string error_message, out RecordInfo record_info)
        {
            bool ret_val = false;
            record_info = null;
            error_message = "";

            try
            {
                bool continue_trim = true;

                _debugLog.LogInfoNormalMessage("Getting record by URI = " + record_uri.ToString());
                Record objRecord = (Record)_database.GetRecord(record_uri);

                if (objRecord == null)
                {
                    error_message = "Could not get record with URI = " + record_uri.ToString();
                    continue_trim = false;
                }

                // Check if checked out
                if (continue_trim)
                {
                    if (!string.IsNullOrEmpty(objRecord.CheckedOutPath))
                    {
                        error_message = "This is currently checked out";
                        continue_trim = false;
                    }
                }

                // Temp cleanup and the file-type check run only for electronic records. A
                // non-electronic record skips this block and goes straight to notes and
                // SetDocument.
                if ((continue_trim) && (objRecord.IsElectronic))
                {
                    //Cleanup existing temp file before overwritting
                    string fpath = objRecord.GetDocument(@"%TEMP%", true, "", "");
                    if (File.Exists(fpath))
                    {
                        _debugLog.LogInfoDetailMessage("Deleting temporary file: " + fpath);
                        File.Delete(fpath);
                    }

                    if (objRecord.ErrorCode != 0)
                    {
                        error_message = "Get document failed - " + objRecord.ErrorMessage;
                        continue_trim = false;
                    }

                    if (continue_trim)
                    {
                        String file_extension = Path.GetExtension(document_path);
                        file_extension = file_extension.TrimStart(new char[] { '.' });

                        if (string.Compare(objRecord.Extension, file_extension, true) != 0)
                        {
                            string warnMsg = "Your new document is changing the file type from " + objRecord.Extension.ToUpper()
                                                + " to " + file_extension.ToUpper();
                            _debugLog.LogInfoNormalMessage(warnMsg);
                        }
                    }
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Applying record notes");
                    // Notes are applied with rendition disabled and an empty description, before
                    // the new document is set on the record.
                    ApplyRecordNotes(parent_handle, document_path, objRecord, false, "", notes_options);
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Document.SetAsFile " + document_path);
                    var inputDoc = new InputDocument();
                    inputDoc.SetAsFile(document_path);

                    _debugLog.LogInfoNormalMessage("Executing Record.SetDocument");
                    // create_version is the inverse of replace_existing. replace_existing false
                    // creates a new version, and true overwrites the current document without one.
                    if (!objRecord.SetDocument(
                        inputDoc,
                        !replace_existing /*create_version=*/,
                        false /*force_existing_native=*/ ))
                    {
                        error_message = objRecord.ErrorMessage;
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Executing Record.Save");
                    objRecord.Save();

                    if (objRecord.ErrorCode != 0)
                    {
                        error_message = "Save failed - " + objRecord.ErrorMessage;
                        continue_trim = false;
                    }
                }

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Parsing record info");
                    record_info = RecordInfo.Parse(objRecord);
                }

                ret_val = continue_trim;


            } catch( Exception e )
            {
                error_message = "AttachVersion Exception: " + e.Message;
                ret_val = false;
            }


            return ret_val;
        }

        /// <summary>
        /// Create record logic adapted from Connector code
        /// https://developer.alravia.com/dotNET/Default.aspx?id=3750350&doctype=Developer%20-%20TRIM%20SDK%20for%20.Net
        /// </summary>
        /// <param name="document_path"></param>
        /// <param name="options"></param>
        /// <param name="error_message"></param>
        /// <param name="record_info"></param>
        /// <returns></returns>
        public ActionResult CreateRecord(
            IntPtr parent_handle,
            string document_path,
            CreateRecordOptions options,
            ref string error_message,
            out RecordInfo record_info)
        {
            // Builds a new record from the options in a fixed order: record type, new record
            // object, title, container, created date, custom field, parent lookup, inherited
            // system and user fields, notes, document, relationship, optional finalise, properties
            // dialog, and final save. Success means the record was saved, Error carries a message,
            // and Cancel means the user closed the properties dialog without accepting it.
            ActionResult ret_val = ActionResult.Success;
            // error_message starts as null here, unlike the other methods, which start it as "". A
            // Success or Cancel result therefore leaves it null.
            error_message = null;
            record_info = null;

            try
            {
                bool continue_trim = true;

                //----------------------------------------------------
                _debugLog.LogInfoNormalMessage(string.Format("Getting record type - {0}", options.RecordType));
                RecordType rt = null;
                // The record type is resolved by name through GetRecordType with the
                // electronic-for-create filter, so a type that does not match is reported below as
                // invalid.
                rt = GetRecordType(options.RecordType, TRIMSDK.rfRecordTypeFilter.rfElectronicForCreate);

                if (rt == null)
                {
                    error_message = string.Format("An invalid TRIM Record Type '{0}' was specified.", options.RecordType);
                    ret_val = ActionResult.Error;
                    continue_trim = false;
                }

                //----------------------------------------------------
                Record record = null;

                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Creating record object");
                    // The new record is created from the resolved type on the connected database
                    // and is not stored in TRIM until a later Save.
                    record = _database.NewRecord(rt);

                    if (record == null)
                    {
                        error_message = "Unable to create new record object.";
                        ret_val = ActionResult.Error;
                        continue_trim = false;
                    }
                }

                //----------------------------------------------------
                if (continue_trim)
                {
                    // The title comes from the file name without its extension when
                    // DefaultTitleToFileName is set: "C:\\in\\Budget 2.xlsx" gives "Budget 2".
                    // Otherwise DefaultTitle is used as given.
                    if (options.DefaultTitleToFileName)
                    {
                        _debugLog.LogInfoNormalMessage("Setting record title to filename (no ext)");
                        record.Title = Path.GetFileNameWithoutExtension(document_path);
                    }
                    else
                    {
                        _debugLog.LogInfoNormalMessage("Setting record title to default value");
                        record.Title = options.DefaultTitle;
                    }
                }

                //----------------------------------------------------
                if (continue_trim)
                {
                    // A blank or whitespace-only DefaultContainer skips this step. A named
                    // container that cannot be found is an Error, not a silent skip.
                    if (!string.IsNullOrWhiteSpace(options.DefaultContainer))
                    {
                        _debugLog.LogInfoNormalMessage(string.Format("Getting container - {0}", options.DefaultContainer));
                        Record container = _database.GetRecord(options.DefaultContainer);

                        //container will be null if not found
                        if (container != null)
                        {
                            // SetContainer is called with its second argument set to true, and the
                            // container's Number is logged.
                            record.SetContainer(container, true);
                            _debugLog.LogInfoNormalMessage("Record Container set to = " + container.Number);
                        }
                        else
                        {
                            error_message = "Failed to set the default container";
                            ret_val = ActionResult.Error;
                            continue_trim = false;
                        }
                    }
                }

                //----------------------------------------------------
                if (continue_trim)
                {
                    //
                    // HACK: fix hour issue for RecordDate for electronic records only
                    // On new record creation - RecordDate microsecond (possibly minutes/seconds) is dropped
                    // So this needs to be reset to match VIEW->PROPERTIES->FLAWLESS->RECORD DATE value (and readjust for ms/minutes/seconds)
                    //
                    DateTime record_date = DateTime.Today;
                    // The created date keeps today's date, hour and minute, and its seconds and
                    // milliseconds are zero. At 14:37:52.345 it becomes today at 14:37:00.000.
                    record_date = record_date.AddHours(DateTime.Now.Hour);
                    record_date = record_date.AddMinutes(DateTime.Now.Minute);
                    record.DateCreated = record_date;
                }

                //----------------------------------------------------
                if (continue_trim)
                {
                    // The custom field is set only when both InField and UseValue are non-blank.
                    // An unknown field name is an Error.
                    if (!string.IsNullOrWhiteSpace(options.InField))
                    {
                        if (!string.IsNullOrWhiteSpace(options.UseValue))
                        {
                            var field_def = _database.GetFieldDefinition(options.InField);

                            if (field_def != null)
                            {
                                _debugLog.LogInfoNormalMessage("Settings custom field value");
                                record.SetUserField(field_def, options.UseValue);
                            }
                            else
                            {
                                error_message = "Failed to find the field called " + options.InField;
                                ret_val = ActionResult.Error;
                                continue_trim = false;
                            }
                        }
                    }
                }

                //----------------------------------------------------
                // when a Parent Record is given, it is stored in this var for subsequent steps
                Record parent_record = null;

                if (continue_trim)
                {
                    // Only a URI above zero triggers the lookup. If GetRecord returns null,
                    // parent_record stays null and the inheritance and relationship steps below
                    // are skipped without an error.
                    if (options.ParentRecordUri > 0)
                    {
                        _debugLog.LogInfoNormalMessage("Getting parent record, uri=" + options.ParentRecordUri.ToString());
                        parent_record = _database.GetRecord(options.ParentRecordUri);
                    }
                }

                //----------------------------------------------------
                if (continue_trim)
                {
                    // Inheritance runs only when a parent record was found, so names given without
                    // a parent are ignored.
                    if (!string.IsNullOrWhiteSpace(options.InheritSDFValues))
                    {
                        if (parent_record != null)
                        {
                            _debugLog.LogInfoNormalMessage("Applying Inherited SDF values");
                            string[] values;
                            // Names are split on "||" with empty parts dropped, then upper-cased:
                            // "Title||||Author" gives "TITLE" and "AUTHOR".
                            values = options.InheritSDFValues.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);

                            foreach (string value in values)
                            {
                                string field_name = value.ToUpper();

                                // Four names are recognised: TITLE, CONTAINER, AUTHOR and
                                // RETENTION SCHEDULE. Apart from TITLE, a value is copied only
                                // when the parent's value is not null.
                                switch (field_name)
                                {
                                    case "TITLE":
                                        _debugLog.LogInfoNormalMessage("Inheriting SDF value " + parent_record.Title + " for field " + field_name + " from existing record " + parent_record.Number);
                                        record.Title = parent_record.Title;
                                        break;
                                    case "CONTAINER":
                                        if (parent_record.Container != null)
                                        {
                                            _debugLog.LogInfoNormalMessage("Inheriting SDF value " + parent_record.Container.Number + " for field " + field_name + " from existing record " + parent_record.Number);
                                            record.Container = parent_record.Container;
                                        }
                                        break;
                                    case "AUTHOR":
                                        if (parent_record.AuthorLoc != null)
                                        {
                                            _debugLog.LogInfoNormalMessage("Inheriting SDF value " + parent_record.AuthorLoc.FullFormattedName + " for field " + field_name + " from existing record " + parent_record.Number);
                                            record.AuthorLoc = parent_record.AuthorLoc;
                                        }
                                        break;
                                    case "RETENTION SCHEDULE":
                                        if (parent_record.RetSchedule != null)
                                        {
                                            _debugLog.LogInfoNormalMessage("Inheriting SDF value " + parent_record.RetSchedule.Name + " for field " + field_name + " from existing record " + parent_record.Number);
                                            record.RetSchedule = parent_record.RetSchedule;
                                        }
                                        break;
                                    default:
                                        // An unknown name marks the call as failed, but the loop
                                        // carries on with the remaining names. error_message ends
                                        // up holding the last unknown name seen.
                                        error_message = "Currently unsupported SDF field " + field_name;
                                        ret_val = ActionResult.Error;
                                        continue_trim = false;
                                        break;
                                }
                            }

                            // The record is saved as soon as inheritance is done, before any
                            // document is attached. This save is skipped when an unsupported
                            // name was met in the loop above.
                            _debugLog.LogInfoNormalMessage("Saving inherited SDF values");
                            if (continue_trim)
                                record.Save();
                        }
                    }
                }

                if (continue_trim)
                {
                    if (!string.IsNullOrWhiteSpace(options.InheritUDFValues))
                    {
                        if (parent_record != null)
                        {
                            _debugLog.LogInfoNormalMessage("Applying Inherited UDF values");

                            string[] values;
                            values = options.InheritUDFValues.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);

                            foreach (string value in values)
                            {
                                string field_name = value.ToUpper();
                                // User field names are upper-cased before lookup, and each value
                                // is copied from the parent through the same field definition.
                                var field_def = _database.GetFieldDefinition(field_name);

                                if (field_def != null)
                                {
                                    _debugLog.LogInfoNormalMessage("Inheriting UDF value " + parent_record.GetUserField(field_def) + " for field " + field_name + " from existing record " + parent_record.Number);
                                    record.SetUserField(field_def, parent_record.GetUserField(field_def));
                                }
                                else
                                {
                                    error_message = "Inherit UDF value failed, unable to find the field called " + field_name;
                                    ret_val = ActionResult.Error;
                                    // A missing field does not end the loop. Later fields are
                                    // still copied, and the message names the last field that
                                    // failed.
                                    continue_trim = false;
                                }
                            }

                            _debugLog.LogInfoNormalMessage("Saving inherited UDF values");
                            // Saves the inherited user field values right away, unless a
                            // lookup failed.
                            if (continue_trim)
                                record.Save();
                        } // Save UDF properties
                    }
                }

                //----------------------------------------------------
                if (continue_trim)
                {
                    _debugLog.LogInfoNormalMessage("Applying record notes");
                    // Notes are applied with rendition disabled before the document is attached.
                    ApplyRecordNotes(parent_handle, document_path, record, false, "", options.RecordNotesOptions);
                }

                //----------------------------------------------------
                {
                    if (continue_trim)
                    {
                        _debugLog.LogInfoNormalMessage("Setting document file");
                        var inputDoc = new InputDocument();
                        inputDoc.SetAsFile(document_path);

                        // This SetDocument overload is given only the input document, unlike the
                        // calls in ReplaceRecord and AttachVersion, which pass version flags. A
                        // false return is an Error with the record's message.
                        if (!record.SetDocument(inputDoc))
                        {
                            error_message = "Set document failed - " + record.ErrorMessage;
                            ret_val = ActionResult.Error;
                            continue_trim = false;
                        }
                    }

                    //----------------------------------------------------
                    if (continue_trim)
                    {
                        if (parent_record != null)
                        {
                            // Only RedactionOf and RelatedTo attach a relationship. Any other
                            // value attaches nothing, but the ErrorCode check below still runs.
                            switch (options.ParentRelationship)
                            {
                                case RelationshipType.RedactionOf:
                                    _debugLog.LogInfoNormalMessage("Applying Relationship between this redacted record and the original record");
                                    record.AttachRelationship(parent_record, TRIMSDK.rrRecordRelationship.rrRedactionOf);
                                    break;
                                case RelationshipType.RelatedTo:
                                    _debugLog.LogInfoNormalMessage("Applying Relationship between this record and the original record");
                                    record.AttachRelationship(parent_record, TRIMSDK.rrRecordRelationship.rrIsRelatedTo);
                                    break;
                            }

                            // A non-zero ErrorCode after the relationship step is an Error.
                            if (record.ErrorCode != 0)
                            {
                                error_message = "Attach Relationship failed - " + record.ErrorMessage;
                                ret_val = ActionResult.Error;
                                continue_trim = false;
                            }
                        }
                    }

                    //----------------------------------------------------
                    if (continue_trim)
                    {
                        if (options.MakeRecord)
                        {
                            _debugLog.LogInfoNormalMessage("Finalising Record, retaining any prior versions");
                            // Finalising is optional and happens before the properties dialog is
                            // shown, so the user sees the record already finalised. The log
                            // message states that prior versions are kept, and ErrorCode is
                            // checked afterwards.
                            record.SetAsFinal(false /*abort on error*/);

                            if (record.ErrorCode != 0)
                            {
                                error_message = "Finalising Record failed - " + record.ErrorMessage;
                                ret_val = ActionResult.Error;
                                continue_trim = false;
                            }
                        }
                    }

                    //----------------------------------------------------
                    if (continue_trim)
                    {
                        _debugLog.LogInfoNormalMessage("Showing record properties UI");
                        // The window handle is passed as a 32-bit integer. IntPtr.ToInt32 throws
                        // OverflowException when the handle value does not fit in 32 bits, and the
                        // catch below turns that into Error.
                        if (!record.PropertiesUI(parent_handle.ToInt32()))
                        {
                            // A false return from the dialog means the user did not accept it. The
                            // result is Cancel with no message, and the record is not saved here.
                            ret_val = ActionResult.Cancel;
                            continue_trim = false;
                        }
                    }

                    //----------------------------------------------------
                    if (continue_trim)
                    {
                        _debugLog.LogInfoNormalMessage("Saving Record to TRIM");
                        // This is the final save after the dialog. If inheritance ran, the record
                        // may already have been saved earlier.
                        record.Save();

                        if (record.ErrorCode != 0)
                        {
                            error_message = "Save failed - " + record.ErrorMessage;
                            ret_val = ActionResult.Error;
                            continue_trim = false;
                        }
                    }

                    //----------------------------------------------------
                    if (continue_trim)
                    {
                        _debugLog.LogInfoNormalMessage("Parsing record info");
                        // Info is parsed only after the final save has succeeded.
                        record_info = RecordInfo.Parse(record);
                    }
                }

            } catch(Exception e)
            {
                // Any exception gives Error with the exception message prefixed by the method
                // name, whatever result had been set before.
                error_message = "CreateRecord Exception: " + e.Message;
                ret_val = ActionResult.Error;
            }


            return ret_val;
        }


        public RecordInfo GetRecordInfoByUri(int record_uri)
        {
            RecordInfo record = null;
            try
            {
                //GET TRIM RECORD
                Record rec = _database.GetRecord(record_uri);

                // The record is fetched by URI on the connected database and parsed directly, with
                // no separate null check on the fetched record.
                record = RecordInfo.Parse(rec);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method returns null, so callers cannot tell a
                // failed lookup from one that threw.
                DebugError(ex);
            }
            return record;
        }

        #endregion
    }
}
