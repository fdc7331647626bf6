/*
 * Wraps the Laserfiche 9.0 SDK and its DocumentProcessor engine behind ILaserficheConnector, so
 * the plugin can browse a repository, read its metadata and create or change documents. Connect
 * opens one shared session and caches its login values, so a repeat call with the same values
 * reuses it; nearly every other method reads _database, so Connect must succeed first and
 * Disconnect ends that state. Document writes fetch the entry by ID or path, check version
 * control, and then call UploadFileToDocument, which imports either an electronic file or page
 * images and can OCR blank pages. Template values are converted from strings by
 * ValidateFieldValues and ParseFieldValue, then written by CreateDocument. SDK entries are
 * released through DisposeEntry in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using LFSO90Lib;
using DocumentProcessor90;

namespace LaserfichePlugin
{
	/// <summary>
	/// Laserfiche SO90 SDK wrapper class
	/// </summary>
	internal class LaserficheConnectorV90_Class: ILaserficheConnector
	{
		private const string MODULE_NAME = "LaserficheConnectorV90_Class";
		/// <summary>
		/// Put into log lines and error messages so they name the SDK and OCR engine version in
		/// use.
		/// </summary>
		private const string SDK_VERSION = "9.0"; 
		/// <summary>
		/// Shared session made by Connect; while it is non-null and _lastServer is set, Connect may
		/// return early and reuse it. Disconnect sets it back to null.
		/// </summary>
		private LFConnection _connection; 
		/// <summary>
		/// Set by Connect and read by nearly every public method, so calling them before Connect or
		/// after Disconnect fails with a null reference.
		/// </summary>
		private LFDatabase _database; 
		/// <summary>
		/// Created lazily by OCRDocumentPages and kept for later documents; Disconnect drops it.
		/// </summary>
		private OCREngine _ocrEngine; 
		//Store last login params in case we need to re-login
		private string _lastServer;
		private string _lastUsername;
		/// <summary>
		/// Compared exactly in Connect, while the server, database and user name are compared
		/// ignoring case.
		/// </summary>
		private string _lastPassword;
		private string _lastDatabase;
		/// <summary>
		/// Part of the reuse check in Connect, so a change of SSL mode alone forces a new session.
		/// </summary>
		private bool _usingSsl;

        /// <summary>
        /// Get the root
        /// </summary>
        public bool GetDBRootFolder(out LFItemObj root_folder)
        {
            // default to success
            bool err = false;
            // Set to null first so a caller that gets false normally sees no folder.
            root_folder = null;

            try
            {
                // Fails with a null reference when not connected; the catch below turns that into
                // a logged warning and a false return.
                LFFolder folder = _database.RootFolder;

                // create the where the results are stored
                root_folder = new LFItemObj();

                // populate the data
                root_folder.ID = folder.ID;
                root_folder.Title = folder.DisplayName;
                // The root is always reported as a folder instead of going through GetEntryInfo.
                root_folder.EntryType = "Folder";

                // clean up
                folder.Dispose();
                folder = null;
            }

            catch (Exception e)
            {
                // Any failure is logged rather than thrown, and the method returns false.
                PluginLogger.LogWarnNormal(String.Format("Unable to get DB Root Folder: {0}", e.Message));
                err = true;
            }

            // return false if error
            return (!err);
        }


		/// <summary>
		/// Return an array of LinkTo database link type names.
		/// </summary>
		public string[] GetDBLinkTypes()
		{
			// No try block here, so SDK errors and a missing connection reach the caller.
			ILFCollection linkTypeCollection = _database.GetAllLinkTypes();
			string[] linkTypes = new string[0];

			foreach (LFLinkType linkType in linkTypeCollection)
			{
				// The array grows by one slot per link type, so n link types cost n resizes; the
				// order follows the SDK collection.
				Array.Resize(ref linkTypes, linkTypes.Length + 1);
				// GetUpperBound(0) is Length - 1, which is the slot just added by the resize.
				linkTypes[linkTypes.GetUpperBound(0)] = linkType.SourceName;
			}

			// Disposal happens only on the normal path; an exception inside the loop skips it.
			linkTypeCollection.Dispose();
			linkTypeCollection = null;

			return linkTypes;
		}


        /// <summary>
        ///   Connects to the specified Laserfiche server and database
        /// </summary>
        /// <param name="server_name">Server Name</param>
        /// <param name="database_name">Database name</param>
        /// <param name="user_name">Laserfiche username</param>
        /// <param name="password">Laserfiche password</param>
        /// <returns>
        ///   Returns a boolean indicating success or failure
        /// </returns>
        public bool Connect(string server_name, string database_name, string user_name, string password, bool use_ssl, out string error_message)
        {
            // Empty on success; every failure path below sets a formatted message.
            error_message = "";

            try
            {
                // Check existing connection re-use
                if (_connection != null && !String.IsNullOrEmpty(_lastServer))
                {
                    // Reuse needs all five values to match: server, database and user name
                    // ignoring case under the current culture, and password and SSL mode exactly.
                    // For example, a stored server "LFSRV" matches a request for "lfsrv".
                    if (String.Equals(_lastServer, server_name, StringComparison.CurrentCultureIgnoreCase)
                        && String.Equals(_lastDatabase, database_name, StringComparison.CurrentCultureIgnoreCase)
                        && String.Equals(_lastUsername, user_name, StringComparison.CurrentCultureIgnoreCase)
                        && _lastPassword == password
                        && _usingSsl == use_ssl)
                    {
                        PluginLogger.LogInfoNormal("Using existing session with Laserfiche server.");
                        // Returns without touching _database, which still refers to the database
                        // of the reused session.
                        return true;
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal("The logon credentials have changed. Terminating the current session.");
                        // Disconnect ends the old session and clears the cached values, so a fresh
                        // session is built below.
                        Disconnect();
                    }
                }

                // Connect to Laserfiche server
                ILFApplication app;
                // A separate try so a failure to start the SDK runtime gets its own message, apart
                // from login errors.
                try
                {
                    PluginLogger.LogInfoNormal("Initialising LFApplication");
                    app = new LFApplicationClass();
                }
                catch (Exception e)
                {
                    PluginLogger.LogException(e);
                    error_message = PluginHelper.FormatException(String.Format("Initialise Laserfiche {0} SDK runtime failed.", SDK_VERSION), e);
                    return false;
                }

                try
                {
                    ILFServer server = null;
                    // The SSL flag selects which server lookup is used, and it is also copied into
                    // the connection's Secure setting below.
                    if (use_ssl)
                    {
                        PluginLogger.LogInfoNormal(String.Format("Getting SSL server by name '{0}'", server_name));
                        server = app.GetSSLServerByName(server_name);
                    }
                    else
                    {
                        PluginLogger.LogInfoNormal(String.Format("Getting server by name '{0}'", server_name));
                        server = app.GetServerByName(server_name);
                    }

                    PluginLogger.LogInfoNormal(String.Format("Getting database by name '{0}'", database_name));
                    // _database is assigned before the connection is created; if a later step
                    // throws, the cached login values below keep their earlier contents.
                    _database = server.GetDatabaseByName(database_name);
                    _connection = new LFConnectionClass();
                    // Marks the connection as shared before Create is called.
                    _connection.Shared = true;
                    _connection.UserName = user_name;
                    _connection.Password = password;
                    _connection.ApplicationName = "PriraTor";
                    _connection.Secure = use_ssl;

                    // An empty user name and password together are logged as single sign-on; both
                    // branches make the same Create call and differ only in the log text.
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

                    //Store the last connection parameters
                    _lastServer = server_name;
                    _lastDatabase = database_name;
                    _lastUsername = user_name;
                    _lastPassword = password;
					_usingSsl = use_ssl;
                    return true;
                }
                catch (Exception e)
                {
                    PluginLogger.LogException(e);
                    error_message = PluginHelper.FormatException(String.Format("Login to Laserfiche {0} failed.", SDK_VERSION), e);
                    return false;
                }
            }
            catch (Exception e)
            {
                // Catches failures outside the two inner blocks, such as those in the reuse check
                // or its logging.
                PluginLogger.LogException(e);
                error_message = PluginHelper.FormatException("Connect failed.", e);
                return false;
            }
        }


		/// <summary>
		/// Fetch entry meta info.
		/// </summary>
		private LFItemObj GetEntryInfo(ILFEntry entry)
		{
            // Copies the entry's values into a new LFItemObj, so the result stays usable after
            // callers dispose the SDK entry.
            LFItemObj s = new LFItemObj();
            s.ID = entry.ID;
            s.Title = entry.DisplayName;
            s.IsLocked = entry.IsLocked;
            s.FullPath = entry.FullPath;

            // Stays empty for every entry type except documents.
            s.MimeType = "";

            // Entry types not listed below leave EntryType at whatever default LFItemObj has.
            Entry_Type e = entry.EntryType;
            switch (e)
            {
                case Entry_Type.Document:
                    {
                        s.EntryType = "Document";

                        // The cast to LFDocument gives access to the electronic file, whose MIME
                        // type is reported.
                        LFDocument document = (LFDocument)entry;
                        ILFElectFile electFile = document.ElectFile;

                        s.MimeType = electFile.MimeType;
                    }
                    break;

                case Entry_Type.Shortcut:
                    s.EntryType = "Shortcut";
                    break;

                case Entry_Type.Folder:
                    s.EntryType = "Folder";
                    break;

                case Entry_Type.Series:
                    s.EntryType = "Series";
                    break;
            }

            // Always returns an object; it never returns null.
            return s;
		}
        

        /// <summary>
		/// Get folder contents.
		/// </summary>
		public bool GetFolderContents(int parent_id, out LFItemObj[] items)
		{
			try
			{
				// The cast fails when the ID names something that is not a folder; the catch then
				// returns false with items set to null.
				LFFolder folder = (LFFolder)_database.GetEntryByID(parent_id);
				ILFCollection children = folder.GetChildren();
				items = new LFItemObj[0];

                LFItemObj item;
				// Items keep the order in which GetChildren enumerates them.
				foreach (ILFEntry entry in children)
				{
				    item = GetEntryInfo(entry);

				    if (item != null)
				    {
                        Array.Resize(ref items, items.Length + 1);
                        items[items.GetUpperBound(0)] = item;
				    }
				}

				// Children and folder are released only when the loop finishes without an error.
				children.Dispose();
				children = null;

				folder.Dispose();
				folder = null;

				return true;
			}
			catch (Exception e)
			{
                // Failures are logged and reported only through the false return.
                PluginLogger.LogWarnNormal("Unable to get folder contents! Error: " + e.Message);
				items = null;
				return false;
			}
		}

		/// <summary>
		/// Check if entry exists.
		/// </summary>
		public bool ChildEntryExists(int parent_id, string entry_name)
		{
			ILFEntry entry = null;
			ILFEntry parentEntry = null;

		    bool exists = false;

			try
			{
                PluginLogger.LogInfoNormal("Checking for child entry with name: " + entry_name);
				// Existence is judged by whether the lookups throw: a missing child, a bad parent
				// ID, a parent that is not a folder, or any other error all give false.
				parentEntry = (ILFEntry)_database.GetEntryByID(parent_id);
				entry = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)parentEntry);

			    exists = true;
			}
			catch
			{
			}
			finally
			{
				// Runs on both paths; DisposeEntry skips null references, so a lookup that failed
				// midway is handled.
				DisposeEntry(ref parentEntry);
				DisposeEntry(ref entry);
			}

			return exists;
		}

		/// <summary>
		/// Get a list of field values from a list type template field.
		/// </summary>
		public string[] GetTemplateFieldListValues(string template_name, string field_name)
		{
            PluginLogger.LogInfoNormal("Getting template by name: " + template_name);
			// No try block here, so a missing template or field throws straight to the caller.
			ILFTemplate template = _database.GetTemplateByName(template_name);

            PluginLogger.LogInfoNormal("Getting field by name: " + field_name);
			ILFTemplateField field = (ILFTemplateField)template.get_ItemByName(field_name);

			// Only List fields have the indexed values read below; any other type is rejected.
			if (field.Type != Field_Type.Type_List)
			{
				throw new Exception("Invalid template field specified, field type must be List");
			}

            PluginLogger.LogInfoNormal("Getting list values");

			List<string> values = new List<string>();

			// The field's value indexer starts at 1, so the loop runs from 1 to Count; with Count
			// 3 it reads field[1], field[2] and field[3].
			for (int i = 1; i <= field.Count; i++)
			{
                PluginLogger.LogInfoDetail("Adding list value: " + field[i]);
				values.Add(field[i]);
			}

			// A list field with no values gives an empty array.
			return values.ToArray();
		}

		/// <summary>
		/// Validate field values and apply type conversion.
		/// </summary>
		public void ValidateFieldValues(string template_name, ref FieldValue_Struct[] fields)
		{
			// The fields array is passed by ref and updated in place; each element goes through
			// the local copy pf and is written back at the end of its iteration.
			ILFTemplate template = _database.GetTemplateByName(template_name);
			
			for (int i = 0; i < fields.Length; i++)
			{
				FieldValue_Struct pf = fields[i];

				// Data and Unknown fields get null ValidatedValues, and CreateDocument skips these
				// types as well.
				if (pf.Type == "Data" || pf.Type == "Unknown")
				{
					string message = String.Format("Ignoring field '{0}'. Type '{1}' is not supported.", pf.Name, pf.Type);
                    PluginLogger.LogWarnNormal(message);
					pf.ValidatedValues = null;
				}
				else
				{
					string message = String.Format("Attempting to validate field '{0}' value(s)", pf.Name);
                    PluginLogger.LogInfoNormal(message);

					// Looked up by the name given in the input, so a name that the template lacks
					// fails here.
					ILFTemplateField f = (ILFTemplateField)template.get_ItemByName(pf.Name);

					// When StringValues is null, ValidatedValues keeps whatever the caller put in
					// it.
					if (pf.StringValues != null)
					{
						// One typed slot for each raw string, in the same order.
						pf.ValidatedValues = new object[pf.StringValues.Length];

						// Validate as required field
						if (f.Required && pf.StringValues.Length == 0)
						{
							throw new Exception("One or more required fields in the selected template" +
								" have not been filled in. These fields must have data entered in them" +
								" before the fields can be updated. " +
								"\nOne or more template field values supplied are invalid.");
						}

						for (int idx = 0; idx < pf.StringValues.Length; idx++)
						{
							string rawValue = pf.StringValues[idx];

							// An empty string in a required field is rejected as well, at any
							// index.
							if (f.Required && rawValue == "")
							{
								throw new Exception("One or more required fields in the selected template" +
									" have not been filled in. These fields must have data entered in them" +
									" before the fields can be updated. " +
									"\nOne or more template field values supplied are invalid.");
							}

							// Validate the string against any template Validation/Constraint regex
							if (pf.Type == "String")
							{
								// The template's constraint pattern is checked only for String
								// fields.
								ValidateStringUsingRegex(f, rawValue);
							}

							object theValue = null;

							// Empty input for a typed field is stored as null instead of being
							// parsed, while List and String keep "". For example, a Long with ""
							// gives null, and a String with "" gives "".
							if (rawValue != "" || pf.Type == "List" || pf.Type == "String")
							{
								// Parse or range errors throw and stop the whole method; elements
								// handled before this one have already been written back.
								theValue = ParseFieldValue(pf.Name, pf.Type, rawValue);
                                PluginLogger.LogInfoDetail("Value after validation: " + theValue);
							}

							pf.ValidatedValues[idx] = theValue;
						}
					}

					f = null;
				}

				// Writing pf back is what makes the changes visible in the caller's array if
				// FieldValue_Struct is a value type.
				fields[i] = pf;
			}

			template = null;
		}

		/// <summary>
		/// Set the specified document tags
		/// </summary>
		private void SetDocumentTags(LFDocument document, string[] tag_names)
		{
			try
			{
				// All tags are added to this one TagData object and saved by a single Update after
				// the loop.
				LFTagData tagData = document.TagData;

				foreach (string tagName in tag_names)
				{
					LFTag tag = _database.GetTagByName(tagName);
					// Each tag is added with an empty comment; a missing tag name fails at the
					// lookup above.
					tagData.AddTag(tag, "");
				}

                tagData.Update();
			}
			catch (Exception e)
			{
				// Only the inner message is kept; the original exception type and stack are not
				// attached.
				throw new Exception("SetDocumentTags Error: " + e.Message);
			}
		}

        /// <summary>
        /// Set the specified document links
        /// </summary>
        private void SetDocumentLinks(LFDocument source, LinkValue_Struct[] values)
        {
            ILFCollection linkTypes = null;
            try
            {
                // The link types are fetched once and scanned again for every requested link.
                linkTypes = _database.GetAllLinkTypes();

                foreach (LinkValue_Struct value in values)
                {
                    Boolean linkTypeFound = false;

                    // Matching on SourceName is exact and case-sensitive; if several link types
                    // share the name, a link is created for each.
                    foreach (LFLinkType linkType in linkTypes)
                    {
                        if (linkType.SourceName == value.LinkType)
                        {
                            linkTypeFound = true;

                            // LinkTo is read as a repository path, and the cast requires the
                            // target to be a document.
                            LFDocument destination = (LFDocument) _database.GetEntryByPath(value.LinkTo);
                            
                            LFEntryLink link = new LFEntryLinkClass();
                            // The link goes from the new document (source) to the entry at LinkTo,
                            // using the matched type.
                            link.Create((ILFEntry)source, (ILFEntry)destination, linkType);

                            destination.Dispose();
                            destination = null;
                        }
                    }

                    // An unknown link type stops the loop; links made for earlier values are not
                    // undone here.
                    if (linkTypeFound == false)
                    {
                        throw new Exception("Link type " + value.LinkType + " not found in database!");
                    }
                }

            }
            catch (Exception e)
            {
                throw new Exception("SetDocumentLinks Error: " + e.Message);
            }
            finally
            {
                // The link type collection is released on both the success and the failure path.
                if (linkTypes != null)
                {
                    linkTypes.Dispose();
                    linkTypes = null;
                }
            }
        }

		/// <summary>
		/// Get a volume object by specifying name or leave blank for default
		/// </summary>
		private LFVolume GetVolume(string volume_name, LFFolder folder)
		{
			LFVolume dest_volume = null;

			try
			{
				// An empty or null name selects the folder's default volume; otherwise the volume
				// is looked up by name in the database.
				if (String.IsNullOrEmpty(volume_name))
				{
                    dest_volume = folder.DefaultVolume;
				}
				else
				{
					dest_volume = _database.GetVolumeByName(volume_name);
				}
			}
			catch (Exception e)
			{
				// Lookup failures are rethrown with a prefix, and the original exception is not
				// kept.
				throw new Exception("GetVolume Error: " + e.Message);
			}

			return dest_volume;
		}

		/// <summary>
		/// Export a document's elecrtonic file to the specified folder and returns the file path
		/// </summary>
		public bool ExportFile(string document_path, string export_folder, out string export_file_path, out LFItemObj document_info)
		{
			bool success = false;
		    LFDocument document = null;
		    export_file_path = "";
            document_info = null;

			try
			{
                PluginLogger.LogInfoNormal("Getting Laserfiche document: " + document_path);
                // The cast requires the path to name a document; other entry types fail and give
                // false.
                document = (LFDocument)_database.GetEntryByPath(document_path);
				ExportFile(document, export_folder, out export_file_path);
                // Info is read after the export, while the document is still open.
                document_info = GetEntryInfo((ILFEntry)document);
			    success = true;
			}
			catch (Exception e)
			{
                // Any failure is logged and turned into false; export_file_path may already hold a
                // generated path if the error came late.
                PluginLogger.LogException(e);
			    success = false;
			}
			finally
			{
				// The document is released whether or not the export worked.
				if (document != null)
				{
					document.Dispose();
					document = null;
				}
			}

            return success;
		}

		/// <summary>
		/// Export a document's elecrtonic file to the specified folder and returns the file path
		/// </summary>
		private void ExportFile(LFDocument document, string export_folder, out string export_file_path)
		{
			export_file_path = "";
			// The electronic file is used here only to supply the file extension for the temp
			// name.
			LFElectFile electFile = document.ElectFile;
			LFDocumentPages pages = document.Pages;
			// Marking every page makes the exporter take the whole document.
			pages.MarkAllPages();
			DocumentExporter exporter = new DocumentExporterClass();
			exporter.AddSourcePages(pages);

			// A document with an electronic file is exported in its original format and extension;
			// otherwise its page images become one multi-page TIFF with the extension "tif".
			if (DocumentHasElectronicFile(document))
			{
                PluginLogger.LogInfoNormal("Exporting document electronic file");
				// The output name is generated inside export_folder by GenerateTempFilePath.
				export_file_path = PluginHelper.GenerateTempFilePath(export_folder, electFile.Extension);
				exporter.Format = Document_Format.Document_Format_Original;
				exporter.ExportToFile(export_file_path);
			}
			else
			{
                PluginLogger.LogInfoNormal("Exporting document pages as multi-page tiff");
				export_file_path = PluginHelper.GenerateTempFilePath(export_folder, "tif");
				exporter.Format = Document_Format.Document_Format_TIFFMultiPage;
				exporter.ExportToFile(export_file_path);
			}
		}

		/// <summary>
		/// Return entry (sub-document) information by specifying name and parent id.
		/// </summary>
		public LFItemObj GetEntryByName(int parent_id, string entry_name)
		{
			ILFEntry entry = null;
			ILFEntry parentEntry = null;

			try
			{
                PluginLogger.LogInfoNormal("Getting parent entry by id: " + parent_id);
				parentEntry = (ILFEntry)_database.GetEntryByID(parent_id);

                PluginLogger.LogInfoNormal("Getting child entry by name: " + entry_name);
				// A missing child or a parent that is not a folder throws, and the catch below
				// wraps it with the original as the inner exception.
				entry = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)parentEntry);

                // return the info
                return GetEntryInfo(entry);
			}
			catch (Exception e)
			{
				throw new Exception("Get entry by name failed", e);
			}
			finally
			{
				// Runs after GetEntryInfo has copied the values into the returned object, so
				// releasing both entries here does not change the result.
				DisposeEntry(ref parentEntry);
				DisposeEntry(ref entry);
			}

		}


		/// <summary>
		/// Return entry (sub-document) information by specifying id.
		/// </summary>
		public LFItemObj GetEntryByID(int entry_id)
		{
			ILFEntry entry = null;

			try
			{
                PluginLogger.LogInfoNormal("Getting entry by id: " + entry_id);
				// Any entry type is accepted, because GetEntryInfo handles documents, folders,
				// shortcuts and series.
				entry = (ILFEntry)_database.GetEntryByID(entry_id);

                // should we return info about this entry?
                return GetEntryInfo(entry);
			}
			catch (Exception e)
			{
				throw new Exception("Get entry by id failed", e);
			}
			finally
			{
				// Releases the entry after its info has been copied, on both paths.
				DisposeEntry(ref entry);
			}
		}

		/// Return entry (sub-document) information by specifying path.
		public LFItemObj GetEntryByPath(string entry_path, bool create_missing_folders)
		{
            ILFEntry parent = null;
            ILFEntry entry = null;

			try
			{
				// With create_missing_folders set, the path is walked one segment at a time from
				// the root, and each missing folder is created on the way.
				if (create_missing_folders)
				{
                    // Splits on backslashes and drops empty parts, so "\\A\\B\\" gives ["A", "B"].
                    string[] folders = entry_path.Split(new [] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
				    parent = (ILFEntry)_database.RootFolder;

					foreach (string folder in folders)
					{
						try
						{
							// The lookup throwing is taken to mean the folder is absent, which
							// leads to the create branch.
							entry = (ILFEntry)_database.GetEntryByNameAndParent(folder, (LFFolder)parent);
						}
						catch
						{
							int folder_id = 0; string error_msg = "";
							// Creates the folder without auto rename; a failure is rethrown with
							// CreateFolder's message and then wrapped by the outer catch.
							if (!this.CreateFolder(parent.ID, folder, false, out folder_id, out error_msg))
                            {
                                throw new Exception(error_msg);
                            }

							PluginLogger.LogInfoNormal("Getting new folder by id: " + folder_id);
							entry = (ILFEntry)_database.GetEntryByID(folder_id);
						}
					    // The previous level is released before moving down one level; on the
					    // first pass that is the root folder.
					    DisposeEntry(ref parent);

						parent = entry;
					}

                    // An input with no segments, such as "\\", returns the root folder's info.
                    return GetEntryInfo(parent);
				}
				else
				{
                    // Makes the path start with exactly one backslash: "A\\B" becomes "\\A\\B",
                    // and null becomes "\\".
                    entry_path = "\\" + ( entry_path ?? "" ).TrimStart('\\');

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
				DisposeEntry(ref parent);
				DisposeEntry(ref entry);
			}
		}


		/// <summary>
		/// Create a folder by specifying parent folder id and folder name.
		/// </summary>
		public bool CreateFolder(int parent_id, string folder_name, bool auto_rename, out int folder_id, out string error_message)
		{
            bool success = true;
		    
            LFFolder parentFolder = null;
			LFFolder newFolder = null;
            folder_id = 0;
			error_message = "";

			try
			{
				// The cast fails when the ID names a document; the catch then reports the failure.
				parentFolder = (LFFolder)_database.GetEntryByID(parent_id);

				// Only folders and series may be parents; any other type throws and ends in the
				// catch below.
				if (parentFolder.EntryType == Entry_Type.Folder || parentFolder.EntryType == Entry_Type.Series)
				{
					newFolder = new LFFolderClass();
				    // auto_rename is passed to the SDK, which decides what happens when the name
				    // is already taken.
				    newFolder.Create(folder_name, parentFolder, auto_rename);
					folder_id = newFolder.ID;
				    success = true;
				}
				else
				{
					throw new Exception("Parent entry type is not supported");
				}
			}
			catch (Exception e)
			{
				// On failure folder_id stays 0 and error_message holds the reason.
				PluginLogger.LogWarnNormal("Unable to create folder - " + e.Message);
                error_message = e.Message;
                success = false;
			}
			finally
			{
                // Both entries are released on every path; the new folder's ID has already been
                // copied.
                DisposeEntry(ref parentFolder);
                DisposeEntry(ref newFolder);
			}

            return success;
		}

        /// <summary>
        /// Create a new document and import the specified document
        /// </summary>
        public bool CreateDocument(int folder_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool success = false;
			LFFolder parentFolder = null;
            LFDocument newDocument = null;
			error_message = "";
            document_info = null;

            try
            {
                PluginLogger.LogInfoNormal("Getting parent folder by id: " + folder_id);
                // The cast requires the ID to name a folder.
                parentFolder = (LFFolder)_database.GetEntryByID(folder_id);

                PluginLogger.LogInfoNormal("Attempting to create new document");
                // An empty VolumeName selects the parent folder's default volume.
                LFVolume volume = GetVolume(create_options.VolumeName, parentFolder);
                newDocument = new LFDocumentClass();
                // The document entry is created before any metadata or file content is added.
                newDocument.Create(create_options.DocumentName, parentFolder, volume, create_options.AutoRename);

                // Field values are applied only when a template name is given; without one,
                // FieldValues are ignored.
                if (!String.IsNullOrEmpty(create_options.TemplateName))
                {
                    PluginLogger.LogInfoNormal("Applying template data to document");
                    ILFFieldData fieldData = newDocument.FieldData;
                    fieldData.Template = _database.GetTemplateByName(create_options.TemplateName);

                    // Apply fields to the new document
                    if (create_options.FieldValues != null)
                    {
                        foreach (FieldValue_Struct field in create_options.FieldValues)
                        {
                            // Data and Unknown fields are skipped, in line with
                            // ValidateFieldValues.
                            if (field.Type != "Data" && field.Type != "Unknown")
                            {
                                // The shape of ValidatedValues decides what is written: null or
                                // empty clears the field, one value sets a single value, and more
                                // set the whole array, so ["A", "B"] goes in as a multi-value.
                                if (field.ValidatedValues == null)
                                {
                                    fieldData.set_Field(field.Name, null);
                                }
                                else
                                {
                                    if (field.ValidatedValues.Length == 0)
                                    {
                                        fieldData.set_Field(field.Name, null);
                                    }
                                    if (field.ValidatedValues.Length == 1)
                                    {
                                        fieldData.set_Field(field.Name, field.ValidatedValues[0]);
                                    }
                                    if (field.ValidatedValues.Length > 1)
                                    {
                                        fieldData.set_Field(field.Name, field.ValidatedValues);
                                    }

                                }
                            }
                        }
                    }

                    // Update Fields
                    fieldData.Update();
                }

                // Set document Tags
                if (create_options.TagNames != null)
                {
                    // Tags are saved to the document before the file content is uploaded.
                    PluginLogger.LogInfoNormal("Applying tags to document");
                    SetDocumentTags(newDocument, create_options.TagNames);
                }

                // Set document Links
                if (create_options.Links != null)
                {
                    PluginLogger.LogInfoNormal("Applying links to document");
                    // Link errors throw out of here, so no file is uploaded when a link type is
                    // missing.
                    SetDocumentLinks(newDocument, create_options.Links);
                }

                // The file goes in last, with NewVersion, so imported page images are added after
                // all existing pages.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, newDocument, DocumentActions.NewVersion);
                // Info is read after the upload so it reflects the imported content, including its
                // MIME type.
                document_info = GetEntryInfo((ILFEntry)newDocument);
                success = true;
            }
            catch (Exception e)
            {
                // Every failure, including tag, link and template errors, is reported with this
                // prefix.
                error_message = "Upload document failed: " + e.Message;
                PluginLogger.LogWarnNormal(error_message);

                success = false;
            }
            finally
            {
                // Both entries are released on every path.
                DisposeEntry(ref newDocument);
                DisposeEntry(ref parentFolder);
            }

            return success;
        }

		/// <summary>
		/// Upload an electronic file or TIF file as a revision
		/// (The document must already have at least one revision and be checked in.)
		/// </summary>
        public bool UploadRevision(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool success = false;
            LFDocument document = null;
            document_info = null;
			error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                // The cast requires the ID to name a document.
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo versionInfo = document.VersionControlInfo;

                // A checkout held by another user blocks the upload, while a checkout held by the
                // current user is allowed.
                if (versionInfo.IsCheckedOut && !versionInfo.IsCheckedOutByMe)
                {
                    throw new Exception("Document is checked out to user: " + versionInfo.CheckedOutUserName);
                }

                // A document not yet under version control is put under it before the new content
                // is uploaded.
                if (!versionInfo.IsVersionControlled)
                {
                    PluginLogger.LogInfoNormal("Putting document under version control");
                    versionInfo.PutUnderVersionControl();
                }

                // Uses NewVersion, so page images are added after the existing pages.
                UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.NewVersion);
                // Saves the document after the import.
                document.Update();
                document_info = GetEntryInfo((ILFEntry)document);
                success = true;
            }
            catch (Exception e)
            {
                // Logged as severe; the message is also returned to the caller.
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
				error_message = e.Message;
                success = false;
            }
            finally
            {
                DisposeEntry(ref document);
            }

            return success;
        }

		/// <summary>
		/// Replace the document's pages and electronic file with the specified file
		/// </summary>
        public bool ReplaceDocument(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
        {
            bool success = false;
            LFDocument document = null;
            document_info = null;
			error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
				LFVersionControlInfo versionInfo = document.VersionControlInfo;
                LFElectFile electFile = document.ElectFile;
			    LFDocumentPages pages = document.Pages;

                // A read-only lock is taken before the checkout check and the deletions.
                document.LockObject(Lock_Type.Lock_Type_Read_Only);

				if (versionInfo.IsCheckedOut && !versionInfo.IsCheckedOutByMe)
				{
					throw new Exception("Document is checked out to user: " + versionInfo.CheckedOutUserName);
				}

                // Existing pages are removed by locking the pages, marking all of them, deleting
                // the marked ones, unlocking and saving.
                if (pages.Count > 0)
				{
					PluginLogger.LogInfoNormal("Deleting existing document pages on Laserfiche server");
					pages.LockObject(Lock_Type.Lock_Type_Read_Only);
					pages.MarkAllPages();
					pages.DeleteMarkedPages();
					pages.UnlockObject();
					pages.Update();
				}

				// The electronic file is removed as well, so the upload below starts from an empty
				// document.
				if (!electFile.IsEmpty)
				{
					PluginLogger.LogInfoNormal("Deleting existing electronic file on Laserfiche server");
					electFile.Delete();
				}

				// ReplacePages matches no case in UploadFileToDocument's switch, so PageAction is
				// left unset for image imports.
				UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.ReplacePages);
                // Saves the document after the import.
                document.Update();
                document_info = GetEntryInfo((ILFEntry)document);
                success = true;
            }
            catch (Exception e)
            {
                // The same log text as in UploadRevision is written here.
                PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
				error_message = e.Message;
                success = false;
            }
            finally
            {
                DisposeEntry(ref document);
            }

            return success;
        }

		/// <summary>
		/// Append the file to an existing document.
		/// </summary>
        public bool AppendDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool success = false;
            LFDocument document = null;
            string temp_path = "";
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                // The cast requires the ID to name a document.
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo versionInfo = document.VersionControlInfo;

				// A checkout held by another user blocks the append.
				if (versionInfo.IsCheckedOut && !versionInfo.IsCheckedOutByMe)
				{
					throw new Exception("Document is checked out to user: " + versionInfo.CheckedOutUserName);
				}

                // If document has electronic file, append the pages to source file first. Otherwise just upload the new file
                if (DocumentHasElectronicFile(document))
                {
                    // Exported into the system temp folder; the finally block deletes this copy.
                    ExportFile(document, Path.GetTempPath(), out temp_path);

                    // The merged result is expected in temp_path, because that path is what gets
                    // uploaded next.
                    if (!document_tools.AppendPages(document_path, temp_path))
                    {
                        throw new Exception("Append pages to file '" + temp_path + "' failed");
                    }

                    // A PDF or an electronic file import replaces the electronic file with the
                    // merged file; image imports use AppendPages, which adds the pages after the
                    // existing ones.
                    UploadFileToDocument(temp_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }
                else
                {
                    // Without an electronic file, the new file's pages are added after the
                    // existing page images.
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.AppendPages);
                    document.Update();
                }

				document_info = GetEntryInfo((ILFEntry)document);
                success = true;
            }
            catch (Exception e)
            {
                // Logged as an exception; the message is also returned to the caller.
                PluginLogger.LogException(e);
                error_message = e.Message;
                success = false;
            }
            finally
            {
                DisposeEntry(ref document);
                // Runs on every path; temp_path is still "" when no export took place.
                PluginHelper.SafeDeleteFile(temp_path);
            }

            return success;
        }

		/// <summary>
		/// Prepend the file to an existing document.
		/// </summary>
        public bool PrependDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
        {
            bool success = false;
            LFDocument document = null;
            string temp_path = "";
            document_info = null;
            error_message = "";

            try
            {
                PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
                // The cast requires the ID to name a document.
                document = (LFDocument)_database.GetEntryByID(document_id);

                PluginLogger.LogInfoNormal("Getting document version control info");
                LFVersionControlInfo versionInfo = document.VersionControlInfo;

				// A checkout held by another user blocks the prepend.
				if (versionInfo.IsCheckedOut && !versionInfo.IsCheckedOutByMe)
				{
					throw new Exception("Document is checked out to user: " + versionInfo.CheckedOutUserName);
				}

                // If document has electronic file, prepend the pages to source file first. Otherwise just upload the new file
                if (DocumentHasElectronicFile(document))
                {
                    // The same export, merge and upload sequence as AppendDocument, but with the
                    // new pages put in front.
                    ExportFile(document, Path.GetTempPath(), out temp_path);

                    // The merged result is expected in temp_path, because that path is what gets
                    // uploaded next.
                    if (!document_tools.PrependPages(document_path, temp_path))
                    {
                        throw new Exception("Prepend pages to file '" + temp_path + "' failed");
                    }

                    // For image imports, PrependPages inserts the pages before page 1.
                    UploadFileToDocument(temp_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }
                else
                {
                    // Without an electronic file, the new file's pages are inserted before the
                    // existing first page.
                    UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, document, DocumentActions.PrependPages);
                    document.Update();
                }

                document_info = GetEntryInfo((ILFEntry)document);
                success = true;
            }
            catch (Exception e)
            {
                // Logged as an exception; the message is also returned to the caller.
                PluginLogger.LogException(e);
                error_message = e.Message;
                success = false;
            }
            finally
            {
                DisposeEntry(ref document);
                // Runs on every path; temp_path is still "" when no export took place.
                PluginHelper.SafeDeleteFile(temp_path);
            }

            return success;
        }


        /// <summary>
        /// Dispose of entry.
        /// </summary>
        private void DisposeEntry<T>(ref T entry)
        {
            // Null references are ignored, so callers can use this in finally blocks after a
            // lookup that failed.
            if (entry != null)
            {
                // Only values implementing ILFEntry are released and reset; anything else is left
                // as it is.
                if (entry is ILFEntry)
                {
                    ((ILFEntry)entry).Dispose();
                    // Because entry is passed by ref, this sets the caller's variable to null.
                    entry = default(T);
                }
            }
        }


        /// <summary>
        /// True when the document holds an electronic file; ExportFile, AppendDocument and
        /// PrependDocument use it to choose between the original file and page images.
        /// </summary>
        private bool DocumentHasElectronicFile(LFDocument document)
        {
            LFElectFile electFile = document.ElectFile;
            return !electFile.IsEmpty;
        }

        /// <summary>
        /// Upload an electronic file or TIF file using DocumentProcessor.
        /// </summary>
        private void UploadFileToDocument(string document_path, bool import_as_electronic_file, bool ocr_document, LFDocument document, DocumentActions document_action)
        {
            // The importer is bound to the target document, so every import below writes into it.
            DocumentImporter importer = new DocumentImporterClass();
            importer.Document = document;

            // Detect if PDF using file extension
			string ext = System.IO.Path.GetExtension(document_path).ToLower();
			// A ".pdf" extension forces an electronic file import whatever the flag says; the
			// check ignores case, so "scan.PDF" counts.
			import_as_electronic_file = (import_as_electronic_file || ext == ".pdf");
			
			if (import_as_electronic_file)
			{
                PluginLogger.LogInfoNormal("Uploading electronic file to Laserfiche server");
                // The electronic file path ignores document_action completely.
                importer.ImportElectronicFile(document_path);
				PluginLogger.LogInfoNormal("Upload electronic file completed");
			}
			else
			{
				// For image imports, the action decides where the new pages go.
				switch (document_action)
				{
					case DocumentActions.NewVersion:
						PluginLogger.LogInfoNormal("Uploading document pages to Laserfiche server");
						// NewVersion and AppendPages both add the pages after all existing pages.
						importer.PageAction = Import_Page_Action.Import_Page_Action_Add_After_All_Pages;
						break;

					case DocumentActions.AppendPages:
						PluginLogger.LogInfoNormal("Appending document pages to Laserfiche document");
						importer.PageAction = Import_Page_Action.Import_Page_Action_Add_After_All_Pages;
						break;

					case DocumentActions.PrependPages:
						PluginLogger.LogInfoNormal("Prepending document pages to Laserfiche document");
						importer.PageAction = Import_Page_Action.Import_Page_Action_Add_Before_Page;
						// Page indexes start at 1, so adding before page 1 puts the new pages at
						// the front.
						importer.PageIndex = 1;
						break;
				}
                // For actions with no case above, the importer keeps whatever PageAction it had.
                importer.ImportImagesFromFile(document_path);
                PluginLogger.LogInfoNormal("Upload document pages completed");
			}

			// OCR runs after either kind of import when it is requested.
			if (ocr_document)
			{
                PluginLogger.LogInfoNormal(String.Format("Performing OCR on document pages using DocumentProcessor {0} OCR engine", SDK_VERSION));
				OCRDocumentPages(document);
			}
        }


		/// <summary>
		/// OCR a LaserFiche document's unmarked pages.
		/// Runs OCR only where the laserfiche document pages don't already have text.
		/// </summary>
		private void OCRDocumentPages(LFDocument document)
		{
			// Instantiate a Laserfiche OCR Engine if
			//    no OCR engine object has been instantiated
			// or the OCR engine object does not reference a database
			if (_ocrEngine == null || !_ocrEngine.OCRIsAvailable)
			{
                PluginLogger.LogInfoNormal(String.Format("Initialising DocumentProcessor {0} OCR engine", SDK_VERSION));
				// A new engine replaces one that reports OCR unavailable; otherwise the stored
				// engine is reused across documents.
				_ocrEngine = new OCREngineClass();
			}

			// Check that there is no existing text
			//  in Laserfiche SDK
			LFDocumentPages pages = document.Pages;
			// Clears old marks first, so only the pages chosen below get processed.
			pages.UnmarkAllPages();

			// Pages are indexed from 1 to Count.
			for (int i = 1; i <= pages.Count; i++)
			{
				// Only pages without text are marked; if pages 1 and 3 are blank and page 2 has
				// text, pages 1 and 3 are marked and MarkedPageCount is 2.
				if (pages[i].Text.IsEmpty)
				{
                    PluginLogger.LogInfoDetail("Marking page " + i + " for OCR");
					pages.MarkPageByIndex(i);
				}
			}

			if (pages.MarkedPageCount > 0)
			{
				// Availability is checked again, because even a new engine may report OCR
				// unavailable.
				if (_ocrEngine.OCRIsAvailable)
				{
					_ocrEngine.OCRMarkedPages(pages);
				}
				else
				{
                    PluginLogger.LogInfoNormal(String.Format("DocumentProcessor {0} OCR engine is unavailable.", SDK_VERSION));
				}
			}

			// Clears the marks so later work on this document's pages does not pick up leftover
			// selections.
			pages.UnmarkAllPages();
			pages = null;
		}


        /// <summary>
        /// Release all Laserfiche objects
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_connection != null)
                {
                    // If Terminate throws, the fields below are still cleared, so the next
                    // Connect does not reuse this session.
                    _connection.Terminate();
                }
            }
            catch (Exception e)
            {
                PluginLogger.LogWarnSevere("Disconnect Exception: " + e.Message);
            }
            finally
            {
                // All session state is cleared even when Terminate throws; _usingSsl is kept, but
                // an empty _lastServer already stops Connect from reusing anything.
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
        /// Returns the names of writable volumes only, in collection order; SDK errors reach the
        /// caller.
        /// </summary>
        public string[] GetDBVolumes()
        {
            ILFCollection volumes = _database.GetWritableVolumes();
            string[] volume_array = new string[0];

            foreach (LFVolume volume in volumes)
            {
                Array.Resize(ref volume_array, volume_array.Length + 1);
                volume_array[volume_array.GetUpperBound(0)] = volume.Name;
            }

            volumes.Dispose();
            volumes = null;

            return volume_array;
        }


        /// <summary>
        /// Secure tags are left out; the two arrays run in parallel, so descriptions[i] belongs to
        /// tag_names[i].
        /// </summary>
        public void GetDBTags(out string[] tag_names, out string[] descriptions)
        {
            ILFCollection tags = _database.GetAllTags();

            tag_names = new string[0];
            descriptions = new string[0];

            foreach (LFTag tag in tags)
            {
                if (tag.IsSecure == false)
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
        /// Returns the names of all templates, in collection order; SDK errors reach the caller.
        /// </summary>
        public string[] GetDBTemplates()
        {
            ILFCollection templates = _database.GetAllTemplates();
            string[] template_list = new string[0];

            foreach (ILFTemplate template in templates)
            {
                Array.Resize(ref template_list, template_list.Length + 1);
                template_list[template_list.GetUpperBound(0)] = template.Name;
            }

            templates.Dispose();
            templates = null;

            return template_list;
        }

        /// <summary>
        /// Fills one entry per template field and returns false, with fields set to null, on any
        /// failure.
        /// </summary>
        public bool GetTemplateFields(string template_name, out TemplateFieldInfo_Struct[] fields)
        {
            try
            {
                ILFTemplate template = _database.GetTemplateByName(template_name);

                // Sized from the template's field count, while the template's indexer starts at 1,
                // hence template[i + 1] below.
                fields = new TemplateFieldInfo_Struct[template.Count];

                for (int i = 0; i < template.Count; i++)
                {
                    ILFTemplateField field = ((ILFTemplateField)template[i + 1]);

                    fields[i].Name = field.Name;
                    fields[i].Size = field.Size;
                    fields[i].Required = field.Required;
                    fields[i].Regex = field.Regex;
                    fields[i].RegexError = field.RegexError;
                    // A missing default becomes "" instead of null.
                    fields[i].DefaultValue = (field.Default != null) ? field.Default.ToString() : "";
                    fields[i].MultiValued = field.MultiValued;

                    // Maps each field type to the strings that ValidateFieldValues and
                    // ParseFieldValue switch on; the date-time type becomes "Date/Time".
                    switch (field.Type)
                    {
                        case Field_Type.Type_Data:
                            fields[i].Type = "Data";
                            break;

                        case Field_Type.Type_Date:
                            fields[i].Type = "Date";
                            break;

                        case Field_Type.Type_DateTime:
                            fields[i].Type = "Date/Time";
                            break;

                        case Field_Type.Type_List:
                            fields[i].Type = "List";
                            break;

                        case Field_Type.Type_Long:
                            fields[i].Type = "Long";
                            break;

                        case Field_Type.Type_Number:
                            fields[i].Type = "Number";
                            break;

                        case Field_Type.Type_Short:
                            fields[i].Type = "Short";
                            break;

                        case Field_Type.Type_String:
                            fields[i].Type = "String";
                            break;

                        case Field_Type.Type_Time:
                            fields[i].Type = "Time";
                            break;

                        case Field_Type.Type_Unknown:
                            fields[i].Type = "Unknown";
                            break;
                    }

                    // List values are copied from the 1-based field indexer into a 0-based array,
                    // so field[1] lands in ValidValues[0].
                    if (field.Type == Field_Type.Type_List)
                    {
                        fields[i].ValidValues = new string[field.Count];

                        for (int j = 0; j < field.Count; j++)
                        {
                            string s = field[j + 1];
                            fields[i].ValidValues[j] = s;
                        }
                    }

                    field = null;
                }

                template = null;
                return true;
            }

            catch (Exception e)
            {
                // Logged as a warning and reported only through the false return.
                PluginLogger.LogWarnNormal("Unable to get template fields! Error: " + e.Message);
                fields = null;
                return false;
            }
        }


		/// <summary>
		/// Apply a validation regex of a Laserfiche template Constraint 
		/// as defined in the Laserfiche REST API onto a template field.
		/// Throws an exception if a value fails the regex validation.
		/// </summary>
		private void ValidateStringUsingRegex(ILFTemplateField field, string value)
		{
			// Empty or null values skip the check; required fields are enforced separately in
			// ValidateFieldValues.
			if (!String.IsNullOrEmpty(value))
			{
				if (!String.IsNullOrEmpty(field.Regex))
				{
					// Wrapping the pattern in ^(?: and )$ forces the whole value to match: with
					// \d{3}, "123" passes but "1234" fails.
					bool matched = Regex.IsMatch(value, "^(?:" + field.Regex + ")$"); 
					if (!matched)
					{
						string s;
						// The template's own error text is used when it has one; otherwise a
						// generic constraint message naming the field is used.
						if (String.IsNullOrEmpty(field.RegexError))
						{
							s = String.Format("Field {0} has a constraint that must be met before the index card" +
							" can be assigned to a document." + 
							" If you do not know what the contraint is, you should contact your Laserfiche administrator.", field.Name);
							throw new Exception(s);
						}
						else
						{
							s = field.RegexError;
							throw new Exception(s);
						}

					}
				}
			}
		}


        /// <summary>
        /// Parse the field values to the proper type for input into a Laserfiche template.
        /// </summary>
        private object ParseFieldValue(string field_name, string field_type, string s)
        {
            object val = null;
            string errMsg = "";

            try
            {
                // format strings to build the error messages
                String dateFormat = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                // Both patterns come from the current culture and are used only in error messages;
                // DateTime.Parse also reads input under the current culture.
                String timeFormat = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;

                // create a date time that represents the minimum for
                // the field
                DateTime minimum = new DateTime(1900, 01, 01);
 
                // parse the date and time as necessary
                switch (field_type)
                {
                    // Dates are parsed with the current culture, and anything before 1 January
                    // 1900 is rejected, so "31 December 1899" throws.
                    case "Date":
                        errMsg = String.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", dateFormat);
                        val = DateTime.Parse(s);

                        // v2.1 - min date SCAN-651
                        if (DateTime.Compare((DateTime)val, minimum) >= 0)
                        {
                        }
                        else
                        {
                            throw new Exception(errMsg);
                        }

                        break;

                    // Same parsing and 1900 minimum as Date; only the format named in the message
                    // differs.
                    case "Date/Time":
                        errMsg = String.Format("The date/time entered is invalid.\nThe proper date/time format is '{0} {1}', and the field must contain a valid date/time.", dateFormat, timeFormat);

                        val = DateTime.Parse(s);

                        // v2.1 - min date SCAN-651
                        if (DateTime.Compare((DateTime)val, minimum) >= 0)
                        {
                        }
                        else
                        {
                            throw new Exception(errMsg);
                        }

                        break;

                    // List values pass through unchanged; whether they are valid choices is not
                    // checked here.
                    case "List":
                        val = s;
                        break;

                    case "Long":
                        // The Laserfiche API permits long integers from 0 to 3,999,999,999
                        errMsg = "The Long Integer entered is invalid.\nLong Integer values must be between 0 and 3,999,999,999.";
                        // uint.Parse accepts 0 to 4,294,967,295, so a value above 3,999,999,999
                        // is rejected by the check below. Negative input and
                        // non-digits throw, giving the Long message.
                        val = uint.Parse(s);
                        // For example, 4000000000 parses as a uint but is above the limit, so it
                        // throws.
                        if ((uint)val > 3999999999u)
                        {
                            throw new Exception(errMsg);
                        }
                        break;

                    // Parsed as decimal under the current culture; overflow or bad input throws.
                    case "Number":
                        errMsg = String.Format("The number entered is out of range or is too long.");
                        val = decimal.Parse(s);
                        break;

                    case "Short":
                        // The Laserfiche API permits short integers from 0 to 64,999

                        errMsg = "The Short Integer entered is invalid.\nShort Integer values must be between 0 and 64,999.";
                        // UInt16.Parse accepts 0 to 65,535, so values from 65,000 to 65,535 are
                        // rejected by the check below, matching the 64,999 upper limit.
                        val = UInt16.Parse(s);
                        // For example, 65000 parses but is above 64999, so it throws.
                        if ((UInt16)val > 64999)
                        {
                            throw new Exception(errMsg);
                        }
                        break;

                    case "String":
                        val = s;
                        break;

                    // Parsed as a DateTime with no minimum date check.
                    case "Time":
                        errMsg = String.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", timeFormat);
                        val = DateTime.Parse(s);
                        break;
                }
            }
            catch (Exception e)
            {
                string ss = (errMsg == "") ? e.Message : errMsg;
                // Every parse failure and range check ends here and is thrown as a new exception
                // carrying errMsg, the message set for that field type; the original exception is
                // not attached.
                throw new Exception(errMsg);
            }

            // A field_type not named in the switch returns null.
            return val;
        }
    }
}
