/*
 * Implements ILaserficheConnector on top of the Laserfiche 9.1 SDK libraries, covering repository
 * browsing, metadata lookup, field validation and document import, export and revision. Connect
 * opens one shared session and stores the LFDatabase in _database, which nearly every other member
 * reads, so Connect must succeed before they are called; Disconnect clears that state again. Field
 * values pass through ValidateFieldValues, which fills ValidatedValues using the regex check and
 * ParseFieldValue, and CreateDocument then writes those values to the document's template. The
 * create, upload, replace, append and prepend paths all end in UploadFileToDocument, which imports
 * either an electronic file or image pages and can then run OCR through OCRDocumentPages. Many
 * public methods report failure through a bool and an error_message out parameter, while the entry
 * getters and the list getters let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentProcessor91;
using LFSO91Lib;

namespace LaserfichePlugin
{
	/// <summary>
	/// A single instance keeps one session plus the last successful logon details, so repeated
	/// Connect calls with the same details reuse the session instead of logging on again.
	/// </summary>
	class LaserficheConnectorV91_Class : ILaserficheConnector
	{
 		
		private const string MODULE_NAME = "LaserficheConnectorV91_Class";
        /// <summary>
        /// SDK_VERSION only appears in log and error text, so messages name the 9.1 runtime that
        /// was in use.
        /// </summary>
        private const string SDK_VERSION = "9.1";
        
        #region Private data
        
        /// <summary>
        /// _connection and _database are assigned inside Connect and set to null by Disconnect;
        /// repository calls in this class go through _database, so calling them before a successful
        /// Connect, or after Disconnect, fails on a null reference.
        /// </summary>
        private LFConnection _connection;
        private LFDatabase _database;
        /// <summary>
        /// Created lazily by OCRDocumentPages and reused across documents until Disconnect clears
        /// it.
        /// </summary>
        private OCREngine _ocrEngine;

        /// <summary>
        /// The last logon details that worked; Connect compares new arguments with these to decide
        /// whether the open session can be reused. They are written only after _connection.Create
        /// returns.
        /// </summary>
        private string _lastServer;
        private string _lastUsername;
        private string _lastPassword;
        private string _lastDatabase;
        private bool _usingSsl;
        
        #endregion
        
        #region ILaserficheConnector
        
		public bool GetDBRootFolder(out LFItemObj root_folder)
		{
			// Retrieves the Laserfiche database root folder.
			// Returns True if the function is successful,
			// returns False if an error occurs.
			bool blnReturnValue = false;
			LFFolder obj_folder = null;
			
			root_folder = null;
			
			try
			{
				// Get the root folder.
				obj_folder = _database.RootFolder;
				// Copying into a plain LFItemObj lets the SDK folder be disposed straight away
				// while the caller keeps its ID, title and a fixed "Folder" type.
				root_folder = new LFItemObj();
				root_folder.ID = obj_folder.ID;
				root_folder.Title = obj_folder.DisplayName;
				root_folder.EntryType = "Folder";
				obj_folder.Dispose();
				obj_folder = null;
			}
			catch (Exception e)
			{
				PluginLogger.LogWarnNormal(string.Format("Unable to get DB Root Folder: {0}", e.Message));
				blnReturnValue = true;
			}
			
			// The flag is set only by the catch, so true means failure and its negation is the
			// result. root_folder stays null if the failure happened before the new LFItemObj was
			// made, but may be partly filled if it happened after.
			return !blnReturnValue;
		}
		
		public string[] GetDBLinkTypes()
		{
			// Returns an array of all link type names in the Laserfiche database.
			string[] strReturnValue = {};
			
			// There is no try block here, so an SDK exception, or a null reference when _database
			// is unset, reaches the caller. The array grows by one slot per link type, so an empty
			// collection yields an empty array rather than null.
			var link_types = _database.GetAllLinkTypes();
			
			foreach (LFLinkType link_type in link_types)
			{
				Array.Resize(
                             ref strReturnValue,
                             strReturnValue.Length + 1);
				// GetUpperBound(0) is Length - 1 after the resize, the slot just added.
				strReturnValue[strReturnValue.GetUpperBound(0)] = link_type.SourceName;
			}
			
			link_types.Dispose();
			link_types = null;
			
			return strReturnValue;
		}
		
		public bool Connect(
			string server_name,
			string database_name,
			string user_name,
			string password,
        	bool use_ssl,
			out string error_message)
		{
			// Connects to the Laserfiche database server.
			// Returns True if the function is successful,
			// returns False if an error occurs.
			bool blnReturnValue;
			LFApplication obj_application;
			LFServer obj_server;
			
			error_message = "";
			
			try
			{
				// Check if connection already exists with same host/user name and password
				if (_connection != null && !string.IsNullOrEmpty(_lastServer))
				{
					// Server, database and user name compare case-insensitively in the current
					// culture, while password and SSL flag must match exactly. For example,
					// reconnecting as "ADMIN" after "admin" with the same password reuses the
					// session, but a changed SSL flag terminates it.
					var sameServer = string.Equals(_lastServer, server_name, StringComparison.CurrentCultureIgnoreCase);
					var sameDatabase = string.Equals(_lastDatabase, database_name, StringComparison.CurrentCultureIgnoreCase);
					var sameUser = string.Equals(_lastUsername, user_name, StringComparison.CurrentCultureIgnoreCase);
					var samePwd = _lastPassword == password;
					var sameSsl = _usingSsl == use_ssl;
					if (sameServer && sameDatabase && sameUser && samePwd && sameSsl)
					{
						PluginLogger.LogInfoNormal("Using existing session with Laserfiche server.");
						return true;
					}
					PluginLogger.LogInfoNormal("The logon credentials have changed. Terminating the current session.");
					// The old session is terminated and the cached details cleared before the new
					// logon below.
					Disconnect();
				}
				
				try
				{
					// Initialize LFApplication within a try block.
					// The constructor might fail if the Laserfiche client
					// software is not installed properly.
					PluginLogger.LogInfoNormal("Initialising LFApplication");
					// A failure constructing LFApplication returns at once with its own message,
					// separate from the logon failures caught further down.
					obj_application = new LFApplicationClass();
				}
				catch (Exception e)
				{
					PluginLogger.LogException(e);
					error_message = PluginHelper.FormatException("Initialise Laserfiche " + SDK_VERSION + " SDK runtime failed.", e);
					return false;
				}
				
				try
				{
					// Get LFServer specified in configuration file.
					// The purpose of doing so is to catch an error
					// in case the server cannot be found.
					obj_server = null;
					// use_ssl selects GetSSLServerByName or GetServerByName, and the same flag is
					// copied to _connection.Secure below.
					if (use_ssl)
                    {
						PluginLogger.LogInfoNormal("Getting SSL server by name '" + server_name + "'");
                        obj_server = obj_application.GetSSLServerByName(server_name);
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("Getting server by name '" + server_name + "'");
                        obj_server = obj_application.GetServerByName(server_name);
                    }
					// Get LFDatabase specified in configuration file.
					PluginLogger.LogInfoNormal("Getting database by name '" + database_name + "'");
					// _database is assigned before the logon, so if Create below throws, _database
					// and _connection already refer to the new objects while the cached logon
					// details stay unset.
					_database = obj_server.GetDatabaseByName(database_name);
					// Create and log into new Laserfiche connection.
					_connection = new LFConnectionClass();
					// Shared, the credentials and the application name are all set before Create,
					// which performs the logon against _database.
					_connection.Shared = true;
					_connection.UserName = user_name;
					_connection.Password = password;
					_connection.ApplicationName = "PriraTor";
                    _connection.Secure = use_ssl;
					// user_name + password is empty only when both are null or empty, which routes
					// to the SSO log line; either branch makes the same Create call.
					if (!String.IsNullOrEmpty(user_name + password))
					{
						PluginLogger.LogInfoNormal("Connecting to Laserfiche. Logon = " + user_name);
						_connection.Create(_database);
					}
					else
					{
						PluginLogger.LogInfoNormal("Connecting to Laserfiche using SSO");
						_connection.Create(_database);
					}

					// Recorded only after Create returns, so the next Connect compares against a
					// logon that is known to have worked.
					_lastServer = server_name;
					_lastDatabase = database_name;
					_lastUsername = user_name;
					_lastPassword = password;
					_usingSsl = use_ssl;

					blnReturnValue = true;
				}
				catch (Exception e)
				{
					PluginLogger.LogException(e);
					error_message = PluginHelper.FormatException("Login to Laserfiche " + SDK_VERSION + " failed.", e);
					blnReturnValue = false;
				}
			}
			catch (Exception e)
			{
				PluginLogger.LogException(e);
				error_message = PluginHelper.FormatException("Connect failed.", e);
				blnReturnValue = false;
			}
			
			return blnReturnValue;
		}
		
        /// <summary>
        /// Copies an SDK entry into a plain LFItemObj and does not dispose the entry. MimeType
        /// defaults to the empty string and is read from the electronic file only for documents; an
        /// entry type outside the four cases leaves EntryType unset.
        /// </summary>
        private LFItemObj GetEntryInfo(ILFEntry entry)
        {
            LFItemObj entry_info = new LFItemObj();
            entry_info.ID = entry.ID;
            entry_info.Title = entry.DisplayName;
            entry_info.IsLocked = entry.IsLocked;
            entry_info.FullPath = entry.FullPath;
            entry_info.MimeType = "";
            switch (entry.EntryType)
            {
                case Entry_Type.eEntryTypeDocument:
                    entry_info.EntryType = "Document";
                    // The cast to LFDocument happens only in the document case, where EntryType
                    // reports the entry as a document.
                    var doc = (LFDocument)entry;
                    var elect_file = doc.ElectFile;
                    entry_info.MimeType = elect_file.MimeType;
                    break;
                case Entry_Type.eEntryTypeDynamicSeriesShortcut:
                    entry_info.EntryType = "Shortcut";
                    break;
                case Entry_Type.eEntryTypeFolder:
                    entry_info.EntryType = "Folder";
                    break;
                case Entry_Type.eEntryTypeSeries:
                    entry_info.EntryType = "Series";
                    break;
            }
            return entry_info;
        }
        
        public bool GetFolderContents(int parent_id, out LFItemObj[] items)
		{
			// Gets all of the items in the Laserfiche folder with the given parent ID.
			// Returns True if the function is successful,
			// returns False if an error occurs.
			bool blnReturnValue;
			
			try
			{
				// Get the folder.
				var folder = (LFFolder)_database.GetEntryByID(parent_id);
				var children = folder.GetChildren();
				// items starts empty and grows by one per child, so an empty folder returns true
				// with a zero-length array.
				items = new LFItemObj[0];
				foreach (ILFEntry entry in children)
				{
					var item = GetEntryInfo(entry);
					if (item != null)
					{
						Array.Resize(ref items, items.Length + 1);
						items[items.GetUpperBound(0)] = item;
					}
				}
				
				children.Dispose();
				children = null;
				folder.Dispose();
				folder = null;
				blnReturnValue = true;
				
			}
			catch (Exception e)
			{
				PluginLogger.LogWarnNormal("Unable to get folder contents! Error: " + e.Message);
				
				items = null;
				blnReturnValue = false;
			}
			
			return blnReturnValue;
		}
		
		/// <summary>
		/// Existence is inferred from whether GetEntryByNameAndParent throws: any exception,
		/// including a missing parent or one that cannot be cast to LFFolder, yields false. Both
		/// entries are disposed in finally whatever the outcome.
		/// </summary>
		public bool ChildEntryExists(int parent_id, string entry_name)
        {
            var found = false;
            ILFEntry child_entry = null, parent_entry = null;
            try
            {
                PluginLogger.LogInfoNormal("Checking for child entry with name: " + entry_name);
                parent_entry = (ILFEntry)_database.GetEntryByID(parent_id);
                child_entry = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)parent_entry);
                found = true;
            }
            catch { }
            finally
            {
            	this.DisposeEntry(ref parent_entry);
            	this.DisposeEntry(ref child_entry);
            }
            return found;
        }
		
		
		public string[] GetTemplateFieldListValues(string template_name, string field_name)
		{
			PluginLogger.LogInfoNormal("Getting template by name: " + template_name);
			var template = _database.GetTemplateByName(template_name);
			PluginLogger.LogInfoNormal("Getting field by name: " + field_name);
			var field = (ILFTemplateField)template.ItemByName[field_name];
			// This method throws instead of returning false, so lookup errors and a non-List field
			// both reach the caller.
			if (field.Type != Field_Type.eFieldTypeList)
				throw new Exception("Invalid template field specified, field type must be List");
			
			PluginLogger.LogInfoNormal("Getting list values");
			var values = new List<string>();
			// List items are 1-based in the SDK field, so the loop runs from 1 to Count inclusive;
			// a list of 3 items reads field[1], field[2] and field[3].
			for (int i=1; i <= field.Count; i++)
			{
				PluginLogger.LogInfoDetail("Adding list value: " + field[i]);
				values.Add(field[i]);
			}
			return values.ToArray();
		}
		
		/// <summary>
		/// Fills ValidatedValues for each field in place and throws on the first required-field,
		/// regex or parse failure, so fields after the failing one are left as they were. Each
		/// element is copied to a local, changed, and written back at the end of the loop.
		/// </summary>
		public void ValidateFieldValues(string template_name, ref FieldValue_Struct[] fields)
		{
			var template = _database.GetTemplateByName(template_name);
            for (int i = 0; i < fields.Length; i++)
            {
                var field = fields[i];
                // Data and Unknown fields get ValidatedValues = null; CreateDocument skips these
                // types as well, so they are never written.
                if (field.Type == "Data" || field.Type == "Unknown")
                {
                    var warn_message = string.Format("Ignoring field '{0}'. Type '{1}' is not supported.", field.Name, field.Type);
                    PluginLogger.LogWarnNormal(warn_message);
                    field.ValidatedValues = null;
                }
                else // Must be a plain field or list field
                {
                    var info_message = string.Format("Attempting to validate field '{0}' value(s)", field.Name);
                    PluginLogger.LogInfoNormal(info_message);
                    ILFTemplateField template_field = (ILFTemplateField)template.ItemByName[field.Name];
                    // A null StringValues leaves ValidatedValues untouched. An empty array on a
                    // required field throws, and on an optional field gives a zero-length
                    // ValidatedValues, which CreateDocument writes as null.
                    if (field.StringValues != null)
                    {
                        field.ValidatedValues = new object[field.StringValues.Length];
                        if (template_field.Required && field.StringValues.Length == 0)
                        {
                            throw new Exception(
                                              "One or more required fields in the selected template have not been filled in." +
                                              " These fields must have data entered in them before the fields can be updated. \n" +
                                              "One or more template field values supplied are invalid.");
                        }
                        for (int j = 0; j < field.StringValues.Length; j++)
                        {
                            string field_value = field.StringValues[j];
                            // A required field also rejects an empty entry inside the array, so
                            // the values "a" and "" fail even though the array is not empty.
                            if (template_field.Required && field_value == "")
                            {
                                throw new Exception(
                                                  "One or more required fields in the selected template have not been filled in." +
                                                  " These fields must have data entered in them before the fields can be updated. \n" +
                                                  "One or more template field values supplied are invalid.");
                            }
                            // Only String fields are matched against the template regex, and the
                            // check runs on the raw text before parsing.
                            if (field.Type == "String")
                            {
                                ValidateStringUsingRegex(template_field, field_value);
                            }
                            // if there's a field value, then validate it; if there's no value, then it will be assigned an appropriate null value (null for strings, short 0 for list fields)
                            object validated_value = null;
                            // Empty values of Date, Number, Long, Short and the other parsed types
                            // skip parsing and stay null, while List and String values always go
                            // through ParseFieldValue, which returns them unchanged, so an empty
                            // List value is stored as the empty string. Example: Short "" gives
                            // null, Short "12" gives a boxed ushort 12.
                            if (field_value != "" || field.Type == "List" || field.Type == "String")
                            {
                                validated_value = ParseFieldValue(field.Name, field.Type, field_value);
                                PluginLogger.LogInfoDetail("Value after validation: " + validated_value);
                            }
                            field.ValidatedValues[j] = validated_value;
                        }
                        template_field = null;
                    } // End if (field.StringValues != null)
                }
	            // Writing the local copy back keeps the changes in the array when
	            // FieldValue_Struct is a value type.
	            fields[i] = field;
            }
            
			template = null;
		}
        
        /// <summary>
        /// Each tag is looked up by name, added to the same LFTagData, and saved with one Update
        /// after the loop, so a name that fails lookup stops the method before Update is called.
        /// Errors are rethrown as a new exception whose message prefixes the original message.
        /// </summary>
        private void SetDocumentTags(LFDocument document, string[] tag_names)
        {
            try
            {
                LFTagData tag_data = document.TagData;
                foreach (string tag_name in tag_names)
                {
                    LFTag tag = _database.GetTagByName(tag_name);
                    tag_data.AddTag(tag, "");
                }
                tag_data.Update();
            }
            catch(Exception e)
            {
                throw new Exception("SetDocumentTags Error: " + e.Message);
            }
        }
        
        /// <summary>
        /// For each requested link every database link type is scanned and compared by exact,
        /// case-sensitive SourceName; a link is created for each match, and a name with no match
        /// throws, which also stops any later links. The link type collection is fetched once and
        /// disposed in the inner finally even on failure.
        /// </summary>
        private void SetDocumentLinks(LFDocument source, LinkValue_Struct[] values)
        {
            try
            {
                var link_types = _database.GetAllLinkTypes();
                
                try
                {
                foreach (LinkValue_Struct value in values)
                {
                    bool found = false;
                    foreach (LFLinkType link_type in link_types)
                    {
                        if (link_type.SourceName == value.LinkType)
                        {
                            found = true;

                            // LinkTo is used as a repository path and the target must cast to
                            // LFDocument; the target is disposed once the link has been created.
                            LFDocument target = (LFDocument)_database.GetEntryByPath(value.LinkTo);
                            LFEntryLink link = new LFEntryLinkClass();
                            link.Create(source, target, link_type);

                            target.Dispose();
                            target = null;
                        }
                    }
                    
                    if (!found)
                        throw new Exception("Link type " + value.LinkType + " not found in database!");
                }
                }
                finally
                {
                    link_types.Dispose();
                    link_types = null;
                }
            }
            catch(Exception e)
            {
                throw new Exception("SetDocumentLinks Error: " + e.Message);
            }
        }
        
        /// <summary>
        /// A null or empty volume_name falls back to the parent folder's default volume; otherwise
        /// the named volume is looked up. Failures are rethrown with a GetVolume prefix on the
        /// message.
        /// </summary>
        private LFVolume GetVolume(string volume_name, LFFolder folder)
        {
            LFVolume volume = null;
            try
            {
                if (String.IsNullOrEmpty(volume_name))
                {
                    volume = folder.DefaultVolume;
                }
                else
                {
	                volume = _database.GetVolumeByName(volume_name);
                }
            }
            catch(Exception e)
            {
                throw new Exception("GetVolume Error: " + e.Message);
            }
            return volume;
        }
        
        
        /// <summary>
        /// Resolves the path, exports through the private overload and returns the entry info; any
        /// exception is logged and gives false. The document is disposed in finally. Because out
        /// parameters write straight to the caller's variable, export_file_path can already hold a
        /// path if the export started before failing.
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
                document = (LFDocument) _database.GetEntryByPath(document_path);
                ExportFile(document, export_folder, out export_file_path);
                document_info = GetEntryInfo(document);
                return_value = true;
            }
            catch(Exception e)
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
        /// Every page is marked so the exporter receives the whole document. A document with an
        /// electronic file is written with that file's extension; one without is written as a TIFF.
        /// The path comes from PluginHelper.GenerateTempFilePath in export_folder and is set before
        /// ExportToFile runs.
        /// </summary>
        private void ExportFile(LFDocument document, string export_folder, out string export_file_path)
        {
            export_file_path = "";
            var elect_file = document.ElectFile;
            var doc_pages = document.Pages;
            doc_pages.MarkAllPages();
            var exporter = new DocumentExporter();
            exporter.AddSourcePages(doc_pages);
            if (DocumentHasElectronicFile(document))
            {
                PluginLogger.LogInfoNormal("Exporting document electronic file");
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, elect_file.Extension);
                // The same as-is format constant is applied to any electronic file, while the
                // extension comes from the file itself.
                exporter.Format = Document_Format.FILE_FORMAT_PDF_AS_IS;
                exporter.ExportToFile(export_file_path);
            }
            else // MUST BE TIFFS
            {
                PluginLogger.LogInfoNormal("Exporting document pages as multi-page tiff");
                export_file_path = PluginHelper.GenerateTempFilePath(export_folder, "tif");
                exporter.Format = Document_Format.FILE_FORMAT_TIFF_NONE;
                exporter.ExportToFile(export_file_path);
            }
        }
         
        /// <summary>
        /// Resolves the parent by ID and the child by name under it, returning a detached
        /// LFItemObj. Any failure, including a missing child, is rethrown with the original as
        /// InnerException, where ChildEntryExists turns the same failure into false. Both SDK
        /// entries are disposed in finally after GetEntryInfo has copied what it needs.
        /// </summary>
        public LFItemObj GetEntryByName(int parent_id, string entry_name)
        {
            ILFEntry child_entry = null, parent_entry = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting parent entry by id: " + parent_id);
                parent_entry = (ILFEntry)_database.GetEntryByID(parent_id);
                PluginLogger.LogInfoNormal("Getting child entry by name: " + entry_name);
                child_entry = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)parent_entry);
                return GetEntryInfo(child_entry);
            }
            catch (Exception e)
            {
                throw new Exception("Get entry by name failed", e);
            }
            finally
            {
            	this.DisposeEntry(ref parent_entry);
                this.DisposeEntry(ref child_entry);
            }
        }
        
        /// <summary>
        /// Same pattern for a single ID: the entry is copied, disposed in finally, and failures are
        /// wrapped with the original as InnerException.
        /// </summary>
        public LFItemObj GetEntryByID(int entry_id)
        {
            ILFEntry entry = null;
            try
            {
                PluginLogger.LogInfoNormal("Getting entry by id: " + entry_id);
                entry = (ILFEntry)_database.GetEntryByID(entry_id);
                return GetEntryInfo(entry);
            }
            catch (Exception e)
            {
                throw new Exception("Get entry by id failed", e);
            }
            finally
            {
                this.DisposeEntry(ref entry);
            }
        }
        
        /// <summary>
        /// With create_missing_folders the path is walked one segment at a time from the root,
        /// creating each folder that cannot be fetched; without it the whole path is looked up in
        /// one call.
        /// </summary>
        public LFItemObj GetEntryByPath(string entry_path, bool create_missing_folders)
        {
            ILFEntry entry = null, target = null;
            try
            {
                if (create_missing_folders)
                {
                    // Empty segments are dropped, so splitting "\A\\B\" gives A and B; an empty or
                    // all-backslash path leaves no segments and returns the root folder's info.
                    var path_parts = entry_path.Split(new string[] { @"\" }, StringSplitOptions.RemoveEmptyEntries);
					entry = (ILFEntry)_database.RootFolder;
					foreach (var path_part in path_parts)
					{
						try
						{
							// Any exception from this lookup is taken as a missing folder, so the
							// catch tries to create one under the current entry.
							target = (ILFEntry)_database.GetEntryByNameAndParent(path_part, (LFFolder)entry);
						}
						catch
						{
							// Try and create a folder
							int folder_id;
                            string error_message;
							// CreateFolder reports failure through its return value and message,
							// which is turned back into an exception here so the outer catch wraps
							// it.
							if (!CreateFolder(entry.ID, path_part, false, out folder_id, out error_message))
								throw new Exception(error_message);
							PluginLogger.LogInfoNormal("Getting new folder by id: " + folder_id);
							// CreateFolder disposes its own folder objects and hands back only the
							// ID, so the new folder is fetched again by ID to continue the walk.
							target = (ILFEntry)_database.GetEntryByID(folder_id);
						}
						
						// dispose of the previous entry
						this.DisposeEntry(ref entry);
						// new entry is current/previous entry
						entry = target;
					}
					
					return GetEntryInfo(entry);
                }
                else
                {
	                // Leading backslashes are trimmed and exactly one is put back: "Docs\A" and
	                // "\\Docs\A" both become "\Docs\A", and null becomes "\".
	                entry_path = @"\" + (entry_path ?? "").TrimStart(new char[] { '\\' });
    	            PluginLogger.LogInfoNormal("Getting entry at path: " + entry_path);
        	        entry = (ILFEntry)_database.GetEntryByPath(entry_path);
            	    return GetEntryInfo(entry);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Get entry by path failed", e);
            }
            finally
            {
            	this.DisposeEntry(ref entry);
            	this.DisposeEntry(ref target);
            }
        }
        
        /// <summary>
        /// Only folders and series are accepted as parents; any other type throws inside the try
        /// and comes back as false with the message. The new folder's ID is read before both SDK
        /// objects are disposed in finally, so only the number leaves the method, and folder_id
        /// stays 0 on failure.
        /// </summary>
        public bool CreateFolder(int parent_id, string folder_name, bool auto_rename, out int folder_id, out string error_message)
        {
            var return_value = true;
            LFFolder new_folder = null, folder = null;
            folder_id = 0;
            error_message = "";
            try
            {
                folder = (LFFolder)_database.GetEntryByID(parent_id);
                if (folder.EntryType == Entry_Type.eEntryTypeFolder
                    || folder.EntryType == Entry_Type.eEntryTypeSeries)
                {
                    new_folder = new LFFolderClass();
                    new_folder.Create(folder_name, folder, auto_rename);
                    folder_id = new_folder.ID;
                    return_value = true;
                }
                else
                {
                    throw new Exception("Parent entry type is not supported");
                }
            }
            catch(Exception e)
            {
                PluginLogger.LogWarnNormal("Unable to create folder - " + e.Message);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
            	this.DisposeEntry(ref folder);
            	this.DisposeEntry(ref new_folder);
             }

            return return_value;
        }
        
        /// <summary>
        /// The document is created in the folder and volume first, then template fields, tags and
        /// links are applied, and content is uploaded last. Any exception stops the sequence and
        /// returns false; a document already created before the failure is not removed by this
        /// method.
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
                var doc_volume = GetVolume(create_options.VolumeName, folder);
                document = new LFDocumentClass();
                document.Create(create_options.DocumentName, folder, doc_volume, create_options.AutoRename);
                
                if (!String.IsNullOrEmpty(create_options.TemplateName))
                {
                	PluginLogger.LogInfoNormal("Applying template data to document");
                    var field_data = document.FieldData;
                    // The template is assigned before the field loop and saved together with the
                    // values by the single Update after it. Values come from ValidatedValues, so
                    // fields that have not been through ValidateFieldValues carry only what the
                    // caller put there.
                    field_data.Template = _database.GetTemplateByName(create_options.TemplateName);
                    if (create_options.FieldValues != null)
                    {
                        foreach (FieldValue_Struct field in create_options.FieldValues)
                        {
                            // Ignore data fields and fields with unknown types
                            if (field.Type != "Data" && field.Type != "Unknown")
                            {
                                // Null value specified
                                if (field.ValidatedValues == null)
                                {
                                    field_data.set_Field(field.Name, null);
                                }
                                else
                                {
                                    // Empty field
                                    if (field.ValidatedValues.Length == 0)
                                    {
                                        field_data.set_Field(field.Name, null);
                                    }
                                    // Single value
                                    if (field.ValidatedValues.Length == 1)
                                    {
                                        // One value is passed as a scalar and two or more as the
                                        // whole object array, so a three-value multi-valued field
                                        // receives an object[3]; a zero-length array is written as
                                        // null, the same as a missing one.
                                        field_data.set_Field(field.Name, field.ValidatedValues[0]);
                                    }
                                    // Multiple values
                                    if (field.ValidatedValues.Length > 1)
                                    {
                                        field_data.set_Field(field.Name, field.ValidatedValues);
                                    }
                                }
                            }
                        }
                    }
                    
                    field_data.Update();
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

                // NewVersion makes image imports append pages, which on a fresh document places
                // them from the first page on.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.NewVersion);
                document_info = GetEntryInfo(document);
                return_value = true;
            }
            catch(Exception e)
            {
                error_message = "Upload document failed: " + e.Message;
                PluginLogger.LogWarnNormal(error_message);
                return_value = false;
            }
            finally
            {
            	this.DisposeEntry(ref document);
				this.DisposeEntry(ref folder);
            }
            
            return return_value;
        }
        
        /// <summary>
        /// Refuses a document checked out to another user, puts an uncontrolled document under
        /// version control, then uploads with NewVersion and saves with Update. Nothing here checks
        /// the document out or back in, and error_message carries only the exception text.
        /// </summary>
        public bool UploadRevision(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            var return_value = false;
            LFDocument document = null;
            document_info = null;
            error_message = "";
            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);
                PluginLogger.LogInfoNormal("Getting document version control info");
                var version_info = document.VersionControlInfo;
                if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
                if (!version_info.IsVersionControlled)
                {
                    PluginLogger.LogInfoNormal("Putting document under version control");
                    version_info.PutUnderVersionControl();
                }
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.NewVersion);
                document.Update();
                
                document_info = GetEntryInfo(document);
                return_value = true;
            }
            catch(Exception e)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                this.DisposeEntry(ref document);
            }
            return return_value;
        }
        
        public bool ReplaceDocument(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            var return_value = false;
            LFDocument document = null;
			document_info = null;
            error_message = "";
            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);
                PluginLogger.LogInfoNormal("Getting document version control info");
                // The document is locked exclusively before the checkout test, so a document
                // checked out to someone else fails after the lock has been taken.
                var version_info = document.VersionControlInfo;
                var elect_file = document.ElectFile; 
                var doc_pages = document.Pages;
                document.LockObject(Lock_Type.eLockTypeExclusive);
                if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
                // Pages are cleared by locking the page set, marking every page, deleting the
                // marked ones, unlocking and saving with Update; an empty page set is left alone.
                if (doc_pages.Count > 0)
                {
                    PluginLogger.LogInfoNormal("Deleting existing document pages on Laserfiche server");
                    doc_pages.LockObject(Lock_Type.eLockTypeExclusive);
                    doc_pages.MarkAllPages();
                    doc_pages.DeleteMarkedPages();
                    doc_pages.UnlockObject();
                    doc_pages.Update();
                }
                // An existing electronic file is removed too, so the upload below starts from a
                // document with neither pages nor file.
                if (!elect_file.IsEmpty)
                {
                    PluginLogger.LogInfoNormal("Deleting existing electronic file on Laserfiche server");
                    elect_file.Delete();
                }

                // ReplacePages matches no case in UploadFileToDocument's switch, so image imports
                // keep the new importer's initial page action; electronic files are imported the
                // same way as for any other action.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.ReplacePages);
                document.Update();
                
                document_info = GetEntryInfo(document);
                return_value = true;
            }
            catch(Exception e)
            {
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                this.DisposeEntry(ref document);
            }
            return return_value;
        }
        
        /// <summary>
        /// The electronic-file branch depends on document_tools.AppendPages writing the merged
        /// result into its second argument, the exported copy, because that copy rather than
        /// document_path is uploaded afterwards. If the export has a .pdf extension it is imported
        /// as an electronic file whatever ImportAsElectronicFile says.
        /// </summary>
        public bool AppendDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool return_value = false;
            LFDocument document = null;
            string exported_file_path = "";
            document_info = null;
            error_message = "";
            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);
                PluginLogger.LogInfoNormal("Getting document version control info");
                var version_info = document.VersionControlInfo;
                if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
                
                // If laserfiche document is an electronic file, then need to export existing file to temp folder,
                // append the import pages and then upload them to the laserfiche document as an electronic file.
                // If document is pages then simply upload the import file, appending the pages to the laserfiche
                // document.
                
                if (DocumentHasElectronicFile(document))
                {
                    // Export existing document to temp folder
                    ExportFile(document, Path.GetTempPath(), out exported_file_path);
                    // Append pages from file on disk
                    if (!document_tools.AppendPages(document_path, exported_file_path))
                        throw new Exception ("Append pages to file '" + exported_file_path + "' failed");
                    // Upload the new file over the top again as an electronic file
                    UploadFileToDocument(exported_file_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }
                else
                {
                    // Upload the import file pages to the document, appending them to the end
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }
                
                document_info = GetEntryInfo(document);
                return_value = true;
            }
            catch(Exception e)
            {
                PluginLogger.LogException(e);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                this.DisposeEntry(ref document);
                // exported_file_path stays empty for a page-based document; otherwise the exported
                // copy is removed here whether the merge and upload succeeded or not.
                PluginHelper.SafeDeleteFile(exported_file_path);
            }
            
            return return_value;
        }
        
        /// <summary>
        /// Follows the same steps as AppendDocument with PrependPages, so in the page-based branch
        /// the incoming pages are inserted before page 1 of the existing document.
        /// </summary>
        public bool PrependDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool return_value = false;
            LFDocument document = null;
            string exported_file_path = "";
            document_info = null;
            error_message = "";
            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);
                PluginLogger.LogInfoNormal("Getting document version control info");
                var version_info = document.VersionControlInfo;
                if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
                    throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);

                if (DocumentHasElectronicFile(document))
                {
                    // Export existing document to temp folder
                    ExportFile(document, Path.GetTempPath(), out exported_file_path);
                    // Prepend pages from file on disk
                    if (!document_tools.PrependPages(document_path, exported_file_path))
                        throw new Exception ("Prepend pages to file '" + exported_file_path + "' failed");
                    // Upload the new file over the top again as an electronic file
                    UploadFileToDocument(exported_file_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }
                else
                {
                    // Upload the import file pages to the document, inserting them before the first page
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }
                
                document_info = GetEntryInfo(document);
                return_value = true;
            }
            catch(Exception e)
            {
                PluginLogger.LogException(e);
                error_message = e.Message;
                return_value = false;
            }
            finally
            {
                this.DisposeEntry(ref document);
                // As in AppendDocument, the temporary export is deleted even when an earlier step
                // failed.
                PluginHelper.SafeDeleteFile(exported_file_path);
            }
            
            return return_value;
        }
        
        #endregion
        #region Protected methods
        
        /// <summary>
        /// Disposes only values that implement ILFEntry, then resets the caller's variable to
        /// default so a second call on it does nothing; null and other types are left untouched.
        /// The generic ref parameter lets one helper serve LFFolder, LFDocument and ILFEntry
        /// variables.
        /// </summary>
        private void DisposeEntry<T>(ref T entry)
        {
        	if (entry != null && entry is ILFEntry)
        	{
				((ILFEntry)entry).Dispose();
				entry = default(T);        		         		
        	}
        }
        
        /// <summary>
        /// A document counts as electronic whenever its ElectFile is not empty, whether or not it
        /// also has pages.
        /// </summary>
        private bool DocumentHasElectronicFile(LFDocument document)
        {
            var elect_file = document.ElectFile;
            return !elect_file.IsEmpty;
        }
        
        private void UploadFileToDocument(string document_path, bool import_as_electronic_file, bool ocr_document, LFDocument document, DocumentActions document_action)
        {
            DocumentImporter document_importer = new DocumentImporterClass();
            document_importer.Document = document;
            var ext = Path.GetExtension(document_path).ToLower();
            // The flag, or a .pdf extension in any letter case, sends the file through
            // ImportElectronicFile; anything else is imported as images. Example: "scan.PDF" with
            // the flag false still imports as an electronic file, while "scan.tif" imports pages.
            import_as_electronic_file = import_as_electronic_file || ext == ".pdf";
            if (import_as_electronic_file)
            {
                PluginLogger.LogInfoNormal("Uploading electronic file to Laserfiche server");
                document_importer.ImportElectronicFile(document_path);
                PluginLogger.LogInfoNormal("Upload electronic file completed");
            }
            else // TIFF or image files
            {
                // NewVersion and AppendPages both append; PrependPages inserts before PageIndex 1,
                // the first page, since page indexes used in this class start at 1.
                switch (document_action)
                {
                    case DocumentActions.NewVersion:
                        PluginLogger.LogInfoNormal("Uploading document pages to Laserfiche server");
                        document_importer.PageAction = Import_Page_Action.IMPORT_APPEND;
                        break;
                    case DocumentActions.AppendPages:
                        PluginLogger.LogInfoNormal("Appending document pages to Laserfiche document");
                        document_importer.PageAction = Import_Page_Action.IMPORT_APPEND;
                        break;
                    case DocumentActions.PrependPages:
                        PluginLogger.LogInfoNormal("Prepending document pages to Laserfiche document");
                        document_importer.PageAction = Import_Page_Action.IMPORT_INSERT_BEFORE;
                        document_importer.PageIndex = 1;
                        break;
                }
                document_importer.ImportImagesFromFile(document_path);
                PluginLogger.LogInfoNormal("Upload document pages completed");
            }
            
            // OCR is applied after the import whichever import branch ran.
            if (ocr_document)
            {
                PluginLogger.LogInfoNormal(string.Format("Performing OCR on document pages using DocumentProcessor {0} OCR engine", SDK_VERSION));
                OCRDocumentPages(document);
            }
        }
        
        /// <summary>
        /// The engine is created when none exists or the existing one reports OCR unavailable, then
        /// reused. Pages are unmarked, then only pages whose Text is empty are marked, so pages
        /// that already carry text are skipped. Example: with 3 pages where only page 2 has text,
        /// pages 1 and 3 are marked and MarkedPageCount is 2.
        /// </summary>
        private void OCRDocumentPages(LFDocument document)
        {
            if (_ocrEngine == null || ! _ocrEngine.OCRIsAvailable)
            {
                PluginLogger.LogInfoNormal(string.Format("Initialising DocumentProcessor {0} OCR engine", SDK_VERSION));
                _ocrEngine = new OCREngineClass();
            }
            var doc_pages = document.Pages;
            doc_pages.UnmarkAllPages();
            for (int i = 1; i <= doc_pages.Count; i++)
            {
                if (doc_pages[i].Text.IsEmpty)
                {
                    PluginLogger.LogInfoDetail(string.Format("Marking page {0} for OCR", i));
                    doc_pages.MarkPageByIndex(i);
                }
            }
            if (doc_pages.MarkedPageCount > 0)
            {
                // Availability is checked again on the engine just created; if it is still
                // unavailable the marked pages are left without text and only a log line is
                // written.
                if (_ocrEngine.OCRIsAvailable)
                {
                    _ocrEngine.OCRMarkedPages(doc_pages);
                }
                else
                {
                    PluginLogger.LogInfoNormal(string.Format("DocumentProcessor {0} OCR engine is unavailable.", SDK_VERSION));
                }
            }
            // Marks are cleared on the way out, leaving the page set unmarked as it was after the
            // first UnmarkAllPages.
            doc_pages.UnmarkAllPages();
            doc_pages = null;
        }
        
        /// <summary>
        /// Terminates the session if one exists; with no connection it only clears the cached
        /// fields.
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
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("Disconnect Exception: " + ex.Message);
            }
            finally
            {
                // Fields are cleared even when Terminate throws; the catch only logs the error.
                // _usingSsl is never reset here, but the reuse check also needs _lastServer, so
                // that does no harm.
                _connection = null;
                _database = null;
                _ocrEngine = null;
                _lastServer = null;
                _lastDatabase = null;
                _lastUsername = null;
                _lastPassword = null;
            }
        }
        
        #endregion
		#region Additional get methods
		
		/// <summary>
		/// Lists the names of writable volumes only, growing the array one slot per volume;
		/// exceptions reach the caller.
		/// </summary>
		public string[] GetDBVolumes()
        {
            var volumes = _database.GetWritableVolumes();
            string[] ret = new string[0];
            foreach (LFVolume volume in volumes)
            {
                Array.Resize(ref ret, ret.Length + 1);
                ret[ret.GetUpperBound(0)] = volume.Name;
            }
            volumes.Dispose();
            volumes = null;
            return ret;
        }
        
        /// <summary>
        /// Secure tags are skipped, and names and descriptions are appended together so index i in
        /// both arrays refers to the same tag.
        /// </summary>
        public void GetDBTags(out string[] tag_names, out string[] descriptions)
        {
            ILFCollection tags = _database.GetAllTags();
            tag_names = new string[0];
            descriptions = new string[0];
            foreach (LFTag tag in tags)
            {
                if (! tag.IsSecure)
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
        /// Returns every template name, or an empty array when there are none; exceptions reach the
        /// caller.
        /// </summary>
        public string[] GetDBTemplates()
        {
            var templates = _database.GetAllTemplates();
            string[] ret = new string[0];
            foreach (ILFTemplate template in templates)
            {
                Array.Resize(ref ret, ret.Length + 1);
                ret[ret.GetUpperBound(0)] = template.Name;
            }
            templates.Dispose();
            templates = null;
            return ret;
        }
        
        /// <summary>
        /// Template fields are 1-based in the SDK while the output array is 0-based, hence
        /// template[i + 1]; a template with 4 fields fills fields[0] to fields[3] from template[1]
        /// to template[4]. Any failure returns false with fields null.
        /// </summary>
        public bool GetTemplateFields(string template_name, out TemplateFieldInfo_Struct[] fields)
        {
            bool return_value;
            try
            {
                var template = _database.GetTemplateByName(template_name);
                
                fields = new TemplateFieldInfo_Struct[template.Count];
                for (int i = 0; i < template.Count; i++)
                {
                    ILFTemplateField field = (ILFTemplateField)template[i + 1];
                    fields[i].Name = field.Name;
                    fields[i].Size = field.Size;
                    fields[i].Required = field.Required;
                    fields[i].Regex = field.Regex;
                    fields[i].RegexError = field.RegexError;
                    // A null Default becomes the empty string; otherwise its ToString() text is
                    // stored.
                    fields[i].DefaultValue = field.Default != null ? field.Default.ToString() : "";
                    fields[i].MultiValued = field.MultiValued;
                    // These type strings are the ones ValidateFieldValues and ParseFieldValue
                    // switch on, such as "Date/Time" and "List".
                    switch (field.Type)
                    {
                        case Field_Type.eFieldTypeData: fields[i].Type = "Data"; break;
                        case Field_Type.eFieldTypeDate: fields[i].Type = "Date"; break;
                        case Field_Type.eFieldTypeDateTime: fields[i].Type = "Date/Time"; break;
                        case Field_Type.eFieldTypeList: fields[i].Type = "List"; break;
                        case Field_Type.eFieldTypeLong: fields[i].Type = "Long"; break;
                        case Field_Type.eFieldTypeNumber: fields[i].Type = "Number"; break;
                        case Field_Type.eFieldTypeShort: fields[i].Type = "Short"; break;
                        case Field_Type.eFieldTypeString: fields[i].Type = "String"; break;
                        case Field_Type.eFieldTypeTime: fields[i].Type = "Time"; break;
                        case Field_Type.eFieldTypeUnknown: fields[i].Type = "Unknown"; break;
                    }
                    // ValidValues is filled only for List fields and left unset for other types.
                    if (field.Type == Field_Type.eFieldTypeList)
                    {
                        fields[i].ValidValues = new string[field.Count];
                        for (int j = 0; j < field.Count; j++)
                        {
                            string itemValue = field[j + 1];
                            fields[i].ValidValues[j] = itemValue;
                        }
                    }
                    field = null;
                }
                
                template = null;
                
                return_value = true;
            }
            catch (Exception e)
            {
                PluginLogger.LogWarnNormal("Unable to get template fields! Error: " + e.Message);
                fields = null;
                return_value = false;
            }
            
            return return_value;
        }
		#endregion
		#region Field validation
		
        /// <summary>
        /// Does nothing for an empty value or a field without a regex. A failed match throws the
        /// template's RegexError text when it has one, or a generic constraint message naming the
        /// field.
        /// </summary>
        private void ValidateStringUsingRegex(
            ILFTemplateField field,
            string value)
        {
            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(field.Regex))
            {
                // The template regex is wrapped in ^ and $ so it must match the whole value, not
                // just a substring. A pattern like "\d{3}" rejects "1234" here. The pattern is
                // grouped so that every alternation branch is bound to both ^ and $.
                if (!Regex.IsMatch(value,"^(?:" + field.Regex +")$"))
                {
                    if (string.IsNullOrEmpty(field.RegexError))
                    {
                        string err = string.Format(
                            "Field {0} has a constraint that must be met before the index card can be assigned to a document. "+
                            "If you do not know what the contraint is, you should contact your Laserfiche administrator.", field.Name);
                        throw new Exception(err);
                    }
                    else
                    {
                        string err = field.RegexError;
                        throw new Exception(err);
                    }
                }
            }
        }
        
        /// <summary>
        /// Converts raw text into the object written to the template field; any exception inside,
        /// including the range checks, is replaced by the message prepared for that type.
        /// DateTime.Parse and Decimal.Parse use the current culture, which is also where the
        /// formats quoted in the date messages come from. An unrecognised field_type returns null.
        /// </summary>
        private object ParseFieldValue(string field_name, string field_type, string s)
        {
            object value = null;
            string errorMsg = "";
            try
            {
                string shortDateFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                string shortTimeFormat = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
                // Date and Date/Time values before 1 January 1900 are rejected: "1899-12-31"
                // parses but fails the comparison and throws the date message. Time has no such
                // lower bound.
                DateTime minPossibleDate = new DateTime(1900, 01 ,01);
                // The case labels match the type strings produced by GetTemplateFields.
                switch (field_type)
                {
                    case "Date":
                        errorMsg = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortDateFormat);
                        value = DateTime.Parse(s);
                        if (DateTime.Compare((DateTime)value, minPossibleDate) < 0)
                            throw new Exception(errorMsg);
                        break;
                    case "Date/Time":
                        errorMsg = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0} {1}', and the field must contain a valid date/time.", shortDateFormat, shortTimeFormat);
                        value = DateTime.Parse(s);
                        if (DateTime.Compare((DateTime)value, minPossibleDate) < 0)
                            throw new Exception(errorMsg);
                        break;
                    case "List":
                        value = s;
                        break;
                    case "Long":
                        errorMsg = string.Format("The Long Integer entered is invalid.\nLong Integer values must be between 0 and 3,999,999,999.");
                        // UInt32.Parse rejects negatives and anything above 4,294,967,295. Values
                        // above 3,999,999,999 are then rejected by the range check below.
                        value = UInt32.Parse(s);
                        // Example: "4000000000" parses as a uint but exceeds the limit, so it
                        // throws the Long message.
                        if ((uint)value > 3999999999u)
                            throw new Exception(errorMsg);
                        break;
                    case "Number":
                        // Text that Decimal.Parse cannot handle, including values outside the
                        // decimal range, throws and is reported with this message.
                        errorMsg = string.Format("The number entered is out of range or is too long.");
                        value = Decimal.Parse(s);
                        break;
                    case "Short":
                        errorMsg = string.Format("The Short Integer entered is invalid.\nShort Integer values must be between 0 and 64,999.");
                        // UInt16.Parse accepts 0 to 65,535, so 65,000 to 65,535 are rejected by
                        // the range check below.
                        value = UInt16.Parse(s);
                        // Example: "65000" parses to ushort 65000 and is rejected here, while
                        // "64999" passes.
                        if ((ushort)value > 64999)
                            throw new Exception(errorMsg);
                        break;
                    case "String":
                        value = s;
                        break;
                    case "Time":
                        errorMsg = string.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortTimeFormat);
                        value = DateTime.Parse(s);
                        break;
                }
            }
            catch(Exception)
            {
                // errorMsg is still empty for List and String, but those cases never throw;
                // callers see only the type's message, not the original exception.
                throw new Exception(errorMsg);
            }
            
            return value;
        }
        
        #endregion
        
	}
	
}
