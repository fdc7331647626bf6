/*
 * Connects to a Laserfiche 8.3 repository through the LFSO83 and DocumentProcessor83 libraries,
 * and offers browsing, metadata lookup and document create, replace, append, prepend and export
 * behind ILaserficheConnector. Connect must run first, because it fills _database and _connection,
 * which the lookup and write methods read; later calls with the same settings reuse that session
 * until Disconnect clears it. Public methods fetch SDK entries, turn them into LFItemObj values
 * through GetEntryInfo, and release them through DisposeEntry. CreateDocument writes the
 * ValidatedValues that ValidateFieldValues fills in, and every write passes through
 * UploadFileToDocument, which imports a file and can OCR the pages with a lazily created engine.
 */
using LFSO83Lib;
using DocumentProcessor83;

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;

namespace LaserfichePlugin
{
	/// <summary>
	/// Holds one session per instance. Callers see failures either as a false result with an
	/// error_message, or as a thrown exception, depending on the method.
	/// </summary>
	class LaserficheConnectorV83_Class : ILaserficheConnector
	{
		private const string MODULE_NAME = "LaserficheConnectorV83_Class";
		private const string SDK_VERSION = "8.3";
		/// <summary>
		/// Both stay null until a Connect succeeds and are cleared again by Disconnect; methods
		/// that use them without a check throw if called before connecting.
		/// </summary>
		private LFConnection _connection = null;
		private LFDatabase _database = null;
		/// <summary>
		/// Created on first OCR use and kept for later calls; Disconnect drops it so the next
		/// session builds a new one.
		/// </summary>
		private OCREngine _ocrEngine = null;
		/// <summary>
		/// Settings of the last successful login. Connect compares them with new arguments to
		/// decide whether the open session can be reused, and they are written only after Create
		/// succeeds.
		/// </summary>
		private string _lastServer = null;
		private string _lastUsername = null;
		private string _lastPassword = null;
		private string _lastDatabase = null;
		private bool _usingSsl = false;

		/**************************************************************************/

		public bool GetDBRootFolder(out LFItemObj root_folder)
		{
			// On failure the method logs the error and returns false instead of throwing;
			// root_folder is then normally null.
			bool get_root_failed = false;
			root_folder = null;
			try
			{
				LFFolder lf_root_folder = _database.RootFolder;
				root_folder = new LFItemObj
				{
					ID = lf_root_folder.ID,
					Title = lf_root_folder.DisplayName,
					EntryType = "Folder"
				};
				// Only the ID and display name are kept in the returned object, so the SDK folder
				// can be released at once.
				lf_root_folder.Dispose();
				lf_root_folder = null;
			}
			catch (Exception caught)
			{
				PluginLogger.LogWarnNormal(String.Format("Unable to get DB Root Folder: {0}", caught.Message));
				get_root_failed = true;
			}
			return !get_root_failed;
		}

		public string[] GetDBLinkTypes()
		{
			// Not wrapped in try, so any SDK error reaches the caller. The result holds one
			// SourceName per link type, in the order the collection enumerates them, and is empty
			// when there are none.
			LFCollection lf_linktypes = _database.GetAllLinkTypes();
			string[] linktypes = new string[] { };
			foreach (LFLinkType lf_linktype in lf_linktypes)
			{
				Array.Resize(ref linktypes, linktypes.Length + 1);
				linktypes[linktypes.GetUpperBound(0)] = lf_linktype.SourceName;
			}
			lf_linktypes.Dispose();
			lf_linktypes = null;
			return linktypes;
		}

		/**************************************************************************/

		public bool Connect(string server_name, string database_name, string user_name, string password, bool use_ssl, out string error_message)
		{
			// Three nested try blocks keep failure messages distinct: the inner one covers server
			// lookup and login, the middle one covers creating LFApplication, and the outer one
			// covers the reuse check and Disconnect.
			error_message = "";

			bool connect_succeeded;

			try
			{
				// A session is reused only when a connection exists and a previous login
				// succeeded, since _lastServer is set only after Create completes.
				if (_connection != null && !String.IsNullOrEmpty(_lastServer))
				{
					// Server, database and user name are compared ignoring case under the current
					// culture; the password and the SSL flag must match exactly. Any difference
					// ends the old session before a new login.
					if (String.Equals(_lastServer, server_name, StringComparison.CurrentCultureIgnoreCase) &&
						String.Equals(_lastDatabase, database_name, StringComparison.CurrentCultureIgnoreCase) &&
						String.Equals(_lastUsername, user_name, StringComparison.CurrentCultureIgnoreCase) &&
						_lastPassword == password &&
						_usingSsl == use_ssl)
					{
						PluginLogger.LogInfoNormal("Using existing session with Laserfiche server.");
						return true;
					}
					else
					{
						PluginLogger.LogInfoNormal("The logon credentials have changed. Terminating the current session.");
						this.Disconnect();
					}
				}

				ILFApplication application;

				try
				{
					PluginLogger.LogInfoNormal("Initialising LFApplication");
					application = new LFApplication();

					try
					{
						ILFServer lf_server = null;
						if (use_ssl)
						{
							PluginLogger.LogInfoNormal($"Getting SSL server by name '{server_name}'");
							lf_server = application.GetSSLServerByName(server_name);
						}
						else
						{
							PluginLogger.LogInfoNormal($"Getting server by name '{server_name}'");
							lf_server = application.GetServerByName(server_name);
						}

						PluginLogger.LogInfoNormal($"Getting database by name '{database_name}'");
						// _database is assigned before the login is attempted, so it can stay set
						// if Create later fails, while the _last* fields remain null.
						this._database = lf_server.GetDatabaseByName(database_name);

						_connection = new LFConnection
						{
							Shared = true,
							UserName = user_name,
							Password = password,
						};
						_connection.ApplicationName = "PriraTor";

						_connection.Secure = use_ssl;
						// A null name and a null password concatenate to an empty string, which
						// selects the SSO branch. Both branches make the same Create call; only
						// the log message differs.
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
						_lastServer = server_name;
						_lastDatabase = database_name;
						_lastUsername = user_name;
						_lastPassword = password;
						_usingSsl = use_ssl;
						connect_succeeded = true;
					}
					catch (Exception e)
					{
						PluginLogger.LogException(e);
						// Only the inner catch sees login errors, so the middle catch reports only
						// failures raised while creating LFApplication.
						error_message = PluginHelper.FormatException($"Login to Laserfiche {SDK_VERSION} failed.", e);
						connect_succeeded = false;
					}
				}
				catch (Exception e)
				{
					PluginLogger.LogException(e);
					error_message = PluginHelper.FormatException($"Initialise Laserfiche {SDK_VERSION} SDK runtime failed.", e);
					connect_succeeded = false;
				}
			}
			catch (Exception e)
			{
				PluginLogger.LogException(e);
				error_message = PluginHelper.FormatException("Connect failed.", e);
				connect_succeeded = false;
			}
			return connect_succeeded;
		}

		/**************************************************************************/

		/**************************************************************************/

		private LFItemObj GetEntryInfo(ILFEntry entry)
		{
			// MimeType starts empty and is filled only for documents, from their electronic file;
			// shortcuts, folders and series keep the empty value. For any entry type outside the
			// four cases, EntryType stays unset.
			LFItemObj item = new LFItemObj
			{
				ID = entry.ID,
				Title = entry.DisplayName,
				IsLocked = entry.IsLocked,
				FullPath = entry.FullPath,
				MimeType = ""
			};
			switch (entry.EntryType)
			{
				case Entry_Type.ENTRY_TYPE_DOCUMENT:
					item.EntryType = "Document";
					LFDocument document = (LFDocument)entry;
					ILFElectFile electFile = document.ElectFile;
					item.MimeType = electFile.MimeType;
					break;
				case Entry_Type.ENTRY_TYPE_SHORTCUT:
					item.EntryType = "Shortcut";
					break;
				case Entry_Type.ENTRY_TYPE_FOLDER:
					item.EntryType = "Folder";
					break;
				case Entry_Type.ENTRY_TYPE_SERIES:
					item.EntryType = "Series";
					break;
			}
			return item;
		}


		public bool GetFolderContents(int parent_id, out LFItemObj[] items)
		{
			bool get_folder_contents_succeeded;
			try
			{
				// The cast throws when the ID is not a folder. The catch turns that into a false
				// result with items set to null.
				LFFolder folder = (LFFolder)_database.GetEntryByID(parent_id);
				LFCollection lf_items = folder.GetChildren();

				// The array grows by one element per child, so its order follows the enumeration
				// of GetChildren.
				items = new LFItemObj[] { };

				foreach (ILFEntry item_entry in lf_items)
				{
					LFItemObj item = GetEntryInfo(item_entry);
					if (item != null)
					{
						Array.Resize(ref items, items.Length + 1);
						items[items.GetUpperBound(0)] = item;
					}
				}

				// The collection and the folder are released only on the success path.
				lf_items.Dispose();
				lf_items = null;
				folder.Dispose();
				folder = null;

				get_folder_contents_succeeded = true;
			}
			catch (Exception caught)
			{
				PluginLogger.LogWarnNormal("Unable to get folder contents! Error: " + caught.Message);
				items = null;
				get_folder_contents_succeeded = false;
			}
			return get_folder_contents_succeeded;
		}

		public bool ChildEntryExists(int parent_id, string entry_name)
		{
			bool exists = false;
			ILFEntry lf_child_entry = null;
			ILFEntry lf_parent_entry = null;

			try
			{
				PluginLogger.LogInfoNormal("Checking for child entry with name: " + entry_name);
				// Any failure here counts as "does not exist": a missing parent, a parent that is
				// not a folder, or a missing child.
				lf_parent_entry = (ILFEntry)_database.GetEntryByID(parent_id);
				lf_child_entry = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)lf_parent_entry);
				exists = true;
			}
			catch
			{
				// Child does not exist
			}
			finally
			{
				// Both entries are released whether or not the lookup succeeded; DisposeEntry
				// skips the ones still null.
				this.DisposeEntry<ILFEntry>(ref lf_parent_entry);
				this.DisposeEntry<ILFEntry>(ref lf_child_entry);
			}

			return exists;
		}

		/**************************************************************************/

		public string[] GetTemplateFieldListValues(string template_name, string field_name)
		{
			PluginLogger.LogInfoNormal("Getting template by name: " + template_name);
			var lf_template = _database.GetTemplateByName(template_name);
			PluginLogger.LogInfoNormal("Getting field by name: " + field_name);
			// Not guarded by try, so a missing template or field, or a field that is not a List,
			// throws to the caller.
			var lf_template_field = (ILFTemplateField)lf_template.get_ItemByName(field_name);

			if (lf_template_field.Type != Field_Type.FIELD_TYPE_LIST)
			{
				throw new Exception("Invalid template field specified, field type must be List");
			}

			PluginLogger.LogInfoNormal("Getting list values");
			var items = new List<string>();
			// List values are indexed from 1 to Count inclusive, so a field with three choices
			// reads indexes 1, 2 and 3.
			for (int i = 1; i <= lf_template_field.Count; i++)
			{
				PluginLogger.LogInfoDetail("Adding list value: " + lf_template_field[i]);
				items.Add(lf_template_field[i]);
			}

			return items.ToArray();
		}

		public void ValidateFieldValues(string template_name, ref FieldValue_Struct[] fields)
		{
			var lf_template = _database.GetTemplateByName(template_name);
			// For each supported field this turns StringValues into typed ValidatedValues, one
			// slot per string. It throws on the first missing required value, regex mismatch or
			// parse error.
			for (int i = 0; i < fields.Length; i++)
			{
				var field = fields[i];
				// Data and Unknown fields get ValidatedValues set to null, and CreateDocument
				// skips these types entirely.
				if (field.Type == "Data" || field.Type == "Unknown")
				{
					string msg = $"Ignoring field '{field.Name}'. Type '{field.Type}' is not supported.";
					PluginLogger.LogWarnNormal(msg);
					field.ValidatedValues = null;
				}
				else
				{
					string msg = $"Attempting to validate field '{field.Name}' value(s)";
					PluginLogger.LogInfoNormal(msg);

					var lf_field = (ILFTemplateField)lf_template.get_ItemByName(field.Name);
					// When StringValues is null, ValidatedValues is left as it was and no required
					// check runs for the field.
					if (field.StringValues != null)
					{
						field.ValidatedValues = new object[field.StringValues.Length];

						if (lf_field.Required && field.StringValues.Length == 0)
						{
							throw new System.Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. \nOne or more template field values supplied are invalid.");
						}

						for (int j = 0; j < field.StringValues.Length; j++)
						{
							string s = field.StringValues[j];
							if (lf_field.Required && s == "")
							{
								throw new System.Exception("One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. \nOne or more template field values supplied are invalid.");
							}
							else
							{
								if (field.Type == "String")
								{
									this.ValidateStringUsingRegex(lf_field, s);
								}

								object value = null;
								// For types other than List and String, an empty string leaves a
								// null in its slot. For example, a non-required Short field with
								// values "12" and "" yields 12 (as UInt16) and null.
								if (s != "" || field.Type == "List" || field.Type == "String")
								{
									value = ParseFieldValue(field.Name, field.Type, s);
									PluginLogger.LogInfoDetail("Value after validation: " + value);
								}

								field.ValidatedValues[j] = value;
							}
						}
					}
					lf_field = null;
				}
				// Writes the changed element back into the array. This carries the changes to the
				// caller when the element type is a value type, because field is a copy in that
				// case.
				fields[i] = field;
			}
			lf_template = null;
		}

		private void SetDocumentTags(LFDocument document, string[] tag_names)
		{
			try
			{
				LFTagData idxTag = document.TagData;
				// Each tag is added with an empty comment, and a single Update after the loop
				// saves them all.
				foreach (string tagName in tag_names)
				{
					var lf_tag = this._database.GetTagByName(tagName);
					idxTag.AddTag(lf_tag, "");
				}
				idxTag.Update();
			}
			catch (Exception e)
			{
				// Rethrown with a prefix; only the message of the original exception is kept.
				throw new Exception("SetDocumentTags Error: " + e.Message);
			}
		}

		private void SetDocumentLinks(LFDocument source, LinkValue_Struct[] values)
		{
			LFCollection lf_link_types = null;
			try
			{
				lf_link_types = _database.GetAllLinkTypes();
				// Each requested link is matched by exact SourceName against every link type.
				// Every type with that name creates a link to the document found at LinkTo, whose
				// entry is cast to LFDocument.
				foreach (var value in values)
				{
					var found = false;
					foreach (LFLinkType lf_link_type in lf_link_types)
					{
						if (lf_link_type.SourceName == value.LinkType)
						{
							found = true;
							var lf_target = (LFDocument)this._database.GetEntryByPath(value.LinkTo);
							var lf_link = new LFEntryLink();
							lf_link.Create((ILFEntry)source, (ILFEntry)lf_target, lf_link_type);
							lf_target.Dispose();
							lf_target = null;
						}
					}
					if (!found)
					{
						// Links made for earlier values in the array are not undone when a later
						// type is missing.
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
				// The type collection is released on both success and failure.
				if (lf_link_types != null)
				{
					lf_link_types.Dispose();
					lf_link_types = null;
				}
			}
		}

		private LFVolume GetVolume(string volume_name, LFFolder folder)
		{
			LFVolume volume = null;
			try
			{
				// An empty or null name picks the default volume of the target folder; otherwise
				// the volume is looked up by name.
				if (String.IsNullOrEmpty(volume_name))
				{
					volume = folder.DefaultVolume;
				}
				else
				{
					volume = (LFVolume)this._database.GetVolumeByName(volume_name);
				}
			}
			catch (Exception e)
			{
				throw new System.Exception("GetVolume Error: " + e.Message);
			}
			return volume;
		}

		public bool ExportFile(string document_path, string export_folder, out string export_file_path, out LFItemObj document_info)
		{
			bool export_succeeded = false;
			LFDocument document = null;
			export_file_path = "";
			document_info = null;
			try
			{
				PluginLogger.LogInfoNormal("Getting Laserfiche document: " + document_path);
				// Fails if the path does not resolve or the entry is not a document. The error is
				// logged and false is returned; nothing is thrown.
				document = (LFDocument)_database.GetEntryByPath(document_path);

				this.ExportFile(document, export_folder, out export_file_path);

				// Entry info is read after the export and before the document is released in
				// finally.
				document_info = this.GetEntryInfo((ILFEntry)document);

				export_succeeded = true;
			}
			catch (Exception e)
			{
				PluginLogger.LogException(e);
				export_succeeded = false;
			}
			finally
			{
				if (document != null)
				{
					document.Dispose();
					document = null;
				}
			}
			return export_succeeded;
		}

		private void ExportFile(LFDocument document, string export_folder, out string export_file_path)
		{
			export_file_path = "";

			LFElectFile electFile = document.ElectFile;
			LFDocumentPages pages = document.Pages;
			// All pages are marked and handed to the exporter before the format is chosen. With an
			// electronic file, the LFELEC format writes that file out instead of the pages.
			pages.MarkAllPages();

			DocumentExporter exporter = new DocumentExporter();
			exporter.AddSourcePages(pages);

			if (this.DocumentHasElectronicFile(document))
			{
				PluginLogger.LogInfoNormal("Exporting document electronic file");

				// The temp file takes the electronic file's own extension, so the export keeps its
				// original type; page-only documents become a multi-page TIFF with extension
				// "tif".
				export_file_path = PluginHelper.GenerateTempFilePath(export_folder, electFile.Extension);

				exporter.Format = Document_Format.FORMAT_LFELEC;
				exporter.ExportToFile(export_file_path);
			}
			else
			{
				PluginLogger.LogInfoNormal("Exporting document pages as multi-page tiff");
				export_file_path = PluginHelper.GenerateTempFilePath(export_folder, "tif");

				exporter.Format = Document_Format.FORMAT_TIFF_MULTI;
				exporter.ExportToFile(export_file_path);

			}
		}

		/// <summary>
		/// Wraps any failure in an exception with the cause as inner exception. The result is built
		/// before finally releases both entries.
		/// </summary>
		public LFItemObj GetEntryByName(int parent_id, string entry_name)
		{
			ILFEntry lf_item_entry = null;
			ILFEntry lf_parent_entry = null;
			try
			{
				PluginLogger.LogInfoNormal("Getting parent entry by id: " + parent_id);
				lf_parent_entry = (ILFEntry)_database.GetEntryByID(parent_id);

				PluginLogger.LogInfoNormal("Getting child entry by name: " + entry_name);
				lf_item_entry = (ILFEntry)_database.GetEntryByNameAndParent(entry_name, (LFFolder)lf_parent_entry);

				return GetEntryInfo(lf_item_entry);
			}
			catch (Exception e)
			{
				throw new Exception("Get entry by name failed", e);
			}
			finally
			{
				this.DisposeEntry<ILFEntry>(ref lf_parent_entry);
				this.DisposeEntry<ILFEntry>(ref lf_item_entry);
			}
		}

		public LFItemObj GetEntryByID(int entry_id)
		{
			ILFEntry lf_item_entry = null;
			try
			{
				PluginLogger.LogInfoNormal("Getting entry by id: " + entry_id);
				lf_item_entry = (ILFEntry)_database.GetEntryByID(entry_id);
				return GetEntryInfo(lf_item_entry);
			}
			catch (Exception e)
			{
				throw new Exception("Get entry by id failed", e);
			}
			finally
			{
				this.DisposeEntry<ILFEntry>(ref lf_item_entry);
			}
		}

		public LFItemObj GetEntryByPath(string entry_path, bool create_missing_folders)
		{
			ILFEntry lf_item_entry = null;
			ILFEntry lf_parent_entry = null;
			try
			{
				if (create_missing_folders)
				{
					// Backslash-separated parts are walked from the root, with empty parts
					// dropped, so "A\\\\B\\" visits A then B. An empty path returns the root
					// folder.
					string[] path_parts = entry_path.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
					lf_parent_entry = (ILFEntry)_database.RootFolder;
					foreach (string path_part in path_parts)
					{
						try
						{
							lf_item_entry = (ILFEntry)_database.GetEntryByNameAndParent(path_part, (LFFolder)lf_parent_entry);
						}
						catch
						{
							int new_folder_id;
							string error_message;
							if (!this.CreateFolder(lf_parent_entry.ID, path_part, false, out new_folder_id, out error_message))
							{
								throw new Exception(error_message);
							}
							PluginLogger.LogInfoNormal("Getting new folder by id: " + new_folder_id);
							lf_item_entry = (ILFEntry)_database.GetEntryByID(new_folder_id);
						}
						// The parent is released and replaced by the child found or created, so
						// after the loop lf_parent_entry holds the last part of the path.
						this.DisposeEntry<ILFEntry>(ref lf_parent_entry);
						lf_parent_entry = lf_item_entry;
					}
					return GetEntryInfo(lf_parent_entry);
				}

				// Forces a single leading backslash: "Docs\\x" and "\\\\Docs\\x" both become
				// "\\Docs\\x", and null becomes "\\".
				entry_path = "\\" + (entry_path ?? "").TrimStart('\\');

				PluginLogger.LogInfoNormal("Getting entry at path: " + entry_path);
				lf_item_entry = (ILFEntry)_database.GetEntryByPath(entry_path);

				return GetEntryInfo(lf_item_entry);
			}
			catch (Exception e)
			{
				throw new Exception("Get entry by path failed", e);
			}
			finally
			{
				this.DisposeEntry<ILFEntry>(ref lf_parent_entry);
				this.DisposeEntry<ILFEntry>(ref lf_item_entry);
			}
		}

		public bool CreateFolder(int parent_id, string folder_name, bool auto_rename, out int folder_id, out string error_message)
		{
			bool create_succeeded = true;
			LFFolder lf_parent_folder = null;
			LFFolder lf_new_folder = null;
			folder_id = 0;
			error_message = "";

			try
			{
				// The cast to LFFolder comes first, so a parent that is not a folder can throw
				// before the type check. Both cases end as a false result with error_message set.
				lf_parent_folder = (LFFolder)_database.GetEntryByID(parent_id);
				if (lf_parent_folder.EntryType == Entry_Type.ENTRY_TYPE_FOLDER || lf_parent_folder.EntryType == Entry_Type.ENTRY_TYPE_SERIES)
				{
					lf_new_folder = new LFFolder();
					lf_new_folder.Create(folder_name, lf_parent_folder, auto_rename);
					folder_id = lf_new_folder.ID;
					create_succeeded = true;
				}
				else
				{
					throw new Exception("Parent entry type is not supported");
				}
			}
			catch (Exception e)
			{
				PluginLogger.LogWarnNormal("Unable to create folder - " + e.Message);
				error_message = e.Message;
				create_succeeded = false;
			}
			finally
			{
				this.DisposeEntry<LFFolder>(ref lf_parent_folder);
				this.DisposeEntry<LFFolder>(ref lf_new_folder);
			}
			return create_succeeded;
		}

		/// <summary>
		/// Convenient but inefficient
		/// </summary>
		/// <param name="document_path"></param>
		/// <param name="folder_id"></param>
		/// <returns></returns>
		public bool CreateDocument(int folder_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
		{
			// Steps run in this order: create the document in its folder and volume, apply
			// template fields, tags and links, then import the file. A failure in a later step is
			// reported, but the document created earlier is not removed here.
			bool create_succeeded = false;
			LFFolder lf_parent_folder = null;
			LFDocument lf_document = null;
			error_message = "";
			document_info = null;

			try
			{
				PluginLogger.LogInfoNormal("Getting parent folder by id: " + folder_id);
				lf_parent_folder = (LFFolder)_database.GetEntryByID(folder_id);

				PluginLogger.LogInfoNormal("Attempting to create new document");
				var volume = this.GetVolume(create_options.VolumeName, lf_parent_folder);
				lf_document = new LFDocument();
				lf_document.Create(create_options.DocumentName, lf_parent_folder, volume, create_options.AutoRename);

				if (!String.IsNullOrEmpty(create_options.TemplateName))
				{
					PluginLogger.LogInfoNormal("Applying template data to document");
					var lf_field_data = lf_document.FieldData;
					lf_field_data.Template = _database.GetTemplateByName(create_options.TemplateName);
					if (create_options.FieldValues != null)
					{
						foreach (var field in create_options.FieldValues)
						{
							if (field.Type != "Data" && field.Type != "Unknown")
							{
								// Null or empty ValidatedValues clears the field. One value is set
								// as a scalar, and two or more are passed as the whole array, as a
								// multi-value field needs.
								if (field.ValidatedValues == null)
								{
									lf_field_data.set_Field(field.Name, null);
								}
								else
								{
									if (field.ValidatedValues.Length == 0)
									{
										lf_field_data.set_Field(field.Name, null);
									}
									if (field.ValidatedValues.Length == 1)
									{
										lf_field_data.set_Field(field.Name, field.ValidatedValues[0]);
									}
									if (field.ValidatedValues.Length > 1)
									{
										lf_field_data.set_Field(field.Name, field.ValidatedValues);
									}
								}
							}
						}
					}
					// Update runs only when a template name was given. The template is assigned
					// even when there are no field values.
					lf_field_data.Update();
				}

				if (create_options.TagNames != null)
				{
					PluginLogger.LogInfoNormal("Applying tags to document");
					this.SetDocumentTags(lf_document, create_options.TagNames);
				}

				if (create_options.Links != null)
				{
					PluginLogger.LogInfoNormal("Applying links to document");
					this.SetDocumentLinks(lf_document, create_options.Links);
				}

				this.UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, lf_document, DocumentActions.NewVersion);

				document_info = GetEntryInfo((ILFEntry)lf_document);

				create_succeeded = true;
			}
			catch (Exception e)
			{
				error_message = "Upload document failed: " + e.Message;
				PluginLogger.LogWarnNormal(error_message);
				create_succeeded = false;
			}
			finally
			{
				this.DisposeEntry<LFDocument>(ref lf_document);
				this.DisposeEntry<LFFolder>(ref lf_parent_folder);
			}
			return create_succeeded;
		}

		public bool UploadRevision(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
		{
			bool create_succeeded = false;
			LFDocument lf_document = null;
			document_info = null;
			error_message = "";

			try
			{
				PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
				// A document checked out by another user is refused. One not yet under version
				// control is put under it before the new file is imported.
				lf_document = (LFDocument)_database.GetEntryByID(document_id);

				PluginLogger.LogInfoNormal("Getting document version control info");
				var version_info = lf_document.VersionControlInfo;

				if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
				{
					throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
				}

				if (!version_info.IsVersionControlled)
				{
					PluginLogger.LogInfoNormal("Putting document under version control");
					version_info.PutUnderVersionControl();
				}

				// Only the content is updated here. Template, tags and links in create_options are
				// not applied by this method.
				this.UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, lf_document, DocumentActions.NewVersion);
				lf_document.Update();

				document_info = GetEntryInfo((ILFEntry)lf_document);

				create_succeeded = true;
			}
			catch (Exception e)
			{
				PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
				error_message = e.Message;
				create_succeeded = false;
			}
			finally
			{
				this.DisposeEntry<LFDocument>(ref lf_document);
			}
			return create_succeeded;
		}

		public bool ReplaceDocument(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message)
		{
			bool create_succeeded = false;
			LFDocument lf_document = null;
			document_info = null;
			error_message = "";

			try
			{
				PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
				lf_document = (LFDocument)_database.GetEntryByID(document_id);

				PluginLogger.LogInfoNormal("Getting document version control info");
				var version_info = lf_document.VersionControlInfo;
				var electronic_file = lf_document.ElectFile;
				var pages = lf_document.Pages;
				// The shared lock is taken before the checkout check, so a refused document still
				// has the lock requested.
				lf_document.LockObject(Lock_Type.SHARED_LOCK);

				if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
				{
					throw new Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
				}

				// The existing pages are removed under their own lock and the removal is saved.
				// The electronic file is deleted next, which leaves the document empty before the
				// import.
				if (pages.Count > 0)
				{
					PluginLogger.LogInfoNormal("Deleting existing document pages on Laserfiche server");
					pages.LockObject(Lock_Type.SHARED_LOCK);
					pages.MarkAllPages();
					pages.DeleteMarkedPages();
					pages.UnlockObject();
					pages.Update();
				}

				if (!electronic_file.IsEmpty)
				{
					PluginLogger.LogInfoNormal("Deleting existing electronic file on Laserfiche server");
					electronic_file.Delete();
				}

				// ReplacePages matches no case in UploadFileToDocument's page switch, so for image
				// imports the importer keeps its default page action on the now empty document.
				this.UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, lf_document, DocumentActions.ReplacePages);

				lf_document.Update();

				document_info = GetEntryInfo((ILFEntry)lf_document);

				create_succeeded = true;
			}
			catch (Exception e)
			{
				PluginLogger.LogWarnSevere("UploadRevision Ex: " + e.Message);
				error_message = e.Message;
				create_succeeded = false;
			}
			finally
			{
				this.DisposeEntry<LFDocument>(ref lf_document);
			}
			return create_succeeded;
		}

		public bool AppendDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
		{
			bool append_succeeded = false;
			LFDocument lf_document = null;
			string exported_file_path = "";
			document_info = null;
			error_message = "";

			try
			{
				PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
				lf_document = (LFDocument)_database.GetEntryByID(document_id);

				PluginLogger.LogInfoNormal("Getting document version control info");
				var version_info = lf_document.VersionControlInfo;

				if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
				{
					throw new System.Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
				}

				// When the document holds an electronic file, it is exported to the temp folder
				// and merged with the new file through document_tools. The merged file is then
				// uploaded; otherwise the new file's pages go straight to the end.
				if (DocumentHasElectronicFile(lf_document))
				{
					this.ExportFile(lf_document, Path.GetTempPath(), out exported_file_path);

					if (!document_tools.AppendPages(document_path, exported_file_path))
					{
						throw new Exception("Append pages to file '" + exported_file_path + "' failed");
					}

					this.UploadFileToDocument(exported_file_path, create_options.ImportAsElectronicFile, create_options.OcrPages, lf_document, DocumentActions.AppendPages);

					lf_document.Update();
				}
				else
				{
					this.UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, lf_document, DocumentActions.AppendPages);

					lf_document.Update();
				}

				document_info = GetEntryInfo((ILFEntry)lf_document);

				append_succeeded = true;
			}
			catch (Exception e)
			{
				PluginLogger.LogException(e);
				error_message = e.Message;
				append_succeeded = false;
			}
			finally
			{
				this.DisposeEntry<LFDocument>(ref lf_document);
				// exported_file_path stays "" when nothing was exported; the temp export is
				// deleted whether the operation succeeded or not.
				PluginHelper.SafeDeleteFile(exported_file_path);
			}

			return append_succeeded;
		}

		public bool PrependDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message)
		{
			bool prepend_succeeded = false;
			LFDocument lf_document = null;
			string exported_file_path = "";
			document_info = null;
			error_message = "";

			try
			{
				PluginLogger.LogInfoNormal("Getting document by id: " + document_id);
				lf_document = (LFDocument)_database.GetEntryByID(document_id);

				PluginLogger.LogInfoNormal("Getting document version control info");
				var version_info = lf_document.VersionControlInfo;

				if (version_info.IsCheckedOut && !version_info.IsCheckedOutByMe)
				{
					throw new System.Exception("Document is checked out to user: " + version_info.CheckedOutUserName);
				}

				// Same as AppendDocument, but the new pages go before the existing ones, both in
				// the merged file and in a direct page import.
				if (DocumentHasElectronicFile(lf_document))
				{
					this.ExportFile(lf_document, Path.GetTempPath(), out exported_file_path);

					if (!document_tools.PrependPages(document_path, exported_file_path))
					{
						throw new Exception("Prepend pages to file '" + exported_file_path + "' failed");
					}

					this.UploadFileToDocument(exported_file_path, create_options.ImportAsElectronicFile, create_options.OcrPages, lf_document, DocumentActions.PrependPages);

					lf_document.Update();
				}
				else
				{
					this.UploadFileToDocument(document_path, create_options.ImportAsElectronicFile, create_options.OcrPages, lf_document, DocumentActions.PrependPages);

					lf_document.Update();
				}

				document_info = GetEntryInfo((ILFEntry)lf_document);

				prepend_succeeded = true;
			}
			catch (Exception e)
			{
				PluginLogger.LogException(e);
				error_message = e.Message;
				prepend_succeeded = false;
			}
			finally
			{
				this.DisposeEntry<LFDocument>(ref lf_document);
				PluginHelper.SafeDeleteFile(exported_file_path);
			}

			return prepend_succeeded;
		}

		//***************************************************************
		//***************************************************************

		/// <summary>
		/// Note: The proper way to call this method is <code>DisposeEntry(ref entity)</code> rather than <code>DisposeEntry(entity)</code>.  Once this method has completed, 
		/// the variable that was passed to it (e.LFDocument, LFEntry or LFFolder) will be null.  
		/// </summary>
		/// <param name="entry">Entry entity to dispose of</param>
		private void DisposeEntry<T>(ref T entry)
		{
			if (entry != null)
			{
				// Only values that implement ILFEntry are disposed and reset to default; anything
				// else is left untouched.
				if (entry is ILFEntry)
				{
					((ILFEntry)entry).Dispose();
					entry = default(T);
				}
			}
		}

		private bool DocumentHasElectronicFile(LFDocument document)
		{
			LFElectFile lf_electFile = document.ElectFile;
			return !lf_electFile.IsEmpty;
		}

		private void UploadFileToDocument(string document_path, bool import_as_electronic_file, bool ocr_document, LFDocument document, DocumentActions document_action)
		{
			var importer = new DocumentImporterClass();
			importer.Document = document;

			// The comparison is done in lower case, so ".PDF" and ".pdf" both force an electronic
			// file import whatever import_as_electronic_file says.
			var file_extension = Path.GetExtension(document_path).ToLower();
			import_as_electronic_file = import_as_electronic_file || file_extension == ".pdf";

			if (import_as_electronic_file)
			{
				PluginLogger.LogInfoNormal("Uploading electronic file to Laserfiche server");
				importer.ImportElectronicFile(document_path);
				PluginLogger.LogInfoNormal("Upload electronic file completed");
			}
			else
			{
				switch (document_action)
				{
					case DocumentActions.NewVersion:
						PluginLogger.LogInfoNormal("Uploading document pages to Laserfiche server");
						importer.PageAction = Import_Page_Action.ADD_PAGES_TO_END;
						break;
					case DocumentActions.AppendPages:
						PluginLogger.LogInfoNormal("Appending document pages to Laserfiche document");
						importer.PageAction = Import_Page_Action.ADD_PAGES_TO_END;
						break;
					case DocumentActions.PrependPages:
						PluginLogger.LogInfoNormal("Prepending document pages to Laserfiche document");
						importer.PageAction = Import_Page_Action.ADD_PAGES_AT_PAGE_INDEX;
						// Page indexes are 1-based, so index 1 inserts the new pages in front of
						// the current first page.
						importer.PageIndex = 1;
						break;
				}
				importer.ImportImagesFromFile(document_path);
				PluginLogger.LogInfoNormal("Upload document pages completed");
			}

			// OCR runs after the import, so it sees the newly added pages as well as the existing
			// ones.
			if (ocr_document)
			{
				PluginLogger.LogInfoNormal($"Performing OCR on document pages using DocumentProcessor {SDK_VERSION} OCR engine");
				this.OCRDocumentPages(document);
			}
		}

		private void OCRDocumentPages(LFDocument document)
		{

			// The engine is rebuilt when it is missing or reports OCR as unavailable; if it is
			// still unavailable, the pages are marked but no OCR runs.
			if (this._ocrEngine == null || !this._ocrEngine.OCRIsAvailable)
			{
				PluginLogger.LogInfoNormal($"Initialising DocumentProcessor {SDK_VERSION} OCR engine");
				this._ocrEngine = new OCREngine();
			}

			LFDocumentPages pages = document.Pages;
			// Marks from earlier steps, such as MarkAllPages in ExportFile, are cleared first, so
			// only pages with empty text get OCR. The marks are cleared again at the end.
			pages.UnmarkAllPages();

			for (int i = 1; i <= pages.Count; i++)
			{
				if (pages[i].Text.IsEmpty)
				{
					PluginLogger.LogInfoDetail($"Marking page {i} for OCR");
					pages.MarkPageByIndex(i);
				}
			}

			if (pages.MarkedPageCount > 0)
			{
				if (this._ocrEngine.OCRIsAvailable)
				{
					this._ocrEngine.OCRMarkedPages(pages);
				}
				else
				{
					PluginLogger.LogInfoNormal($"DocumentProcessor {SDK_VERSION} OCR engine is unavailable.");
				}
			}
			pages.UnmarkAllPages();
			pages = null;
		}

		public void Disconnect()
		{
			try
			{
				// The state is cleared even when there was no connection, and even if Terminate
				// throws. _usingSsl keeps its old value.
				if (_connection != null)
				{
					//Disconnect
					_connection.Terminate();
				}
			}
			catch (Exception ex)
			{
				PluginLogger.LogWarnSevere("Disconnect Exception: " + ex.Message);
			}
			finally
			{
				// Dropping _ocrEngine means the next session creates a new engine on its first OCR
				// request.
				_connection = null;
				_database = null;
				_ocrEngine = null;

				_lastServer = null;
				_lastDatabase = null;
				_lastUsername = null;
				_lastPassword = null;
			}
		}

		/**************************************************************************/

		public string[] GetDBVolumes()
		{
			// Only writable volumes are listed, in enumeration order; any SDK error propagates.
			LFCollection lf_volumes = _database.GetWritableVolumes();
			string[] volumes = new string[] { };
			foreach (LFVolume lf_volume in lf_volumes)
			{
				Array.Resize(ref volumes, volumes.Length + 1);
				volumes[volumes.GetUpperBound(0)] = lf_volume.Name;
			}
			lf_volumes.Dispose();
			lf_volumes = null;
			return volumes;
		}

		public void GetDBTags(out string[] tag_names, out string[] descriptions)
		{
			LFCollection lf_tags = _database.GetAllTags();
			tag_names = new string[] { };
			descriptions = new string[] { };
			foreach (LFTag lf_tag in lf_tags)
			{
				// Secure tags are skipped. Names and descriptions grow together, so index i in
				// both arrays refers to the same tag.
				if (!lf_tag.IsSecure)
				{
					Array.Resize(ref tag_names, tag_names.Length + 1);
					tag_names[tag_names.GetUpperBound(0)] = lf_tag.Name;
					Array.Resize(ref descriptions, descriptions.Length + 1);
					descriptions[descriptions.GetUpperBound(0)] = lf_tag.Description;
				}
			}
			lf_tags.Dispose();
			lf_tags = null;
		}

		public string[] GetDBTemplates()
		{
			LFCollection lf_templates = _database.GetAllTemplates();
			string[] templates = new string[] { };
			foreach (ILFTemplate lf_template in lf_templates)
			{
				Array.Resize(ref templates, templates.Length + 1);
				templates[templates.GetUpperBound(0)] = lf_template.Name;
			}
			lf_templates.Dispose();
			lf_templates = null;
			return templates;
		}

		public bool GetTemplateFields(string template_name, out TemplateFieldInfo_Struct[] fields)
		{
			bool get_template_fields_succeeded;
			try
			{
				ILFTemplate lf_template = _database.GetTemplateByName(template_name);

				// Template fields are read from 1-based indexes into a 0-based array, so field i +
				// 1 goes to slot i.
				fields = new TemplateFieldInfo_Struct[lf_template.Count];

				for (int i = 0; i < lf_template.Count; i++)
				{
					ILFTemplateField lf_field = (ILFTemplateField)lf_template[i + 1];
					fields[i].Name = lf_field.Name;
					fields[i].Size = lf_field.Size;
					fields[i].Required = lf_field.Required;
					fields[i].Regex = lf_field.Regex;
					fields[i].RegexError = lf_field.RegexError;
					// A null default becomes "", so callers never receive a null DefaultValue.
					fields[i].DefaultValue = (lf_field.Default != null ? lf_field.Default.ToString() : "");
					fields[i].MultiValued = lf_field.MultiValued;

					// These type strings are the ones ValidateFieldValues and ParseFieldValue
					// switch on. A field type outside these cases leaves Type unset.
					switch (lf_field.Type)
					{
						case Field_Type.FIELD_TYPE_DATA:
							fields[i].Type = "Data";
							break;
						case Field_Type.FIELD_TYPE_DATE:
							fields[i].Type = "Date";
							break;
						case Field_Type.FIELD_TYPE_DATETIME:
							fields[i].Type = "Date/Time";
							break;
						case Field_Type.FIELD_TYPE_LIST:
							fields[i].Type = "List";
							break;
						case Field_Type.FIELD_TYPE_LONG:
							fields[i].Type = "Long";
							break;
						case Field_Type.FIELD_TYPE_NUMBER:
							fields[i].Type = "Number";
							break;
						case Field_Type.FIELD_TYPE_SHORT:
							fields[i].Type = "Short";
							break;
						case Field_Type.FIELD_TYPE_STRING:
							fields[i].Type = "String";
							break;
						case Field_Type.FIELD_TYPE_TIME:
							fields[i].Type = "Time";
							break;
						case Field_Type.FIELD_TYPE_UNKNOWN:
							fields[i].Type = "Unknown";
							break;
					}

					// Only List fields receive ValidValues; for other types it stays unset.
					if (lf_field.Type == Field_Type.FIELD_TYPE_LIST)
					{
						fields[i].ValidValues = new string[lf_field.Count];
						for (int j = 0; j < lf_field.Count; j++)
						{
							string item = lf_field[j + 1];
							fields[i].ValidValues[j] = item;
						}
					}
					lf_field = null;
				}
				lf_template = null;

				get_template_fields_succeeded = true;
			}
			catch (Exception caught)
			{
				PluginLogger.LogWarnNormal("Unable to get template fields! Error: " + caught.Message);
				fields = null;
				get_template_fields_succeeded = false;
			}

			return get_template_fields_succeeded;
		}

		private void ValidateStringUsingRegex(ILFTemplateField field, string value)
		{
			// Empty values and fields with no regex always pass.
			if (!String.IsNullOrEmpty(value))
			{
				if (!String.IsNullOrEmpty(field.Regex))
				{
					// The pattern is wrapped so it must match the whole value: with pattern
					// \\d{3}, "1234" matches unanchored but fails here.
					if (!Regex.IsMatch(value, "^(?:" + field.Regex + ")$"))
					{
						string message;
						if (String.IsNullOrEmpty(field.RegexError))
						{
							message = String.Format("Field {0} has a constraint that must be met before the index card can be assigned to a document. If you do not know what the contraint is, you should contact your Laserfiche administrator.", field.Name);
							throw new Exception(message);
						}
						else
						{
							message = field.RegexError;
							throw new Exception(message);
						}
					}
				}
			}
		}

		private object ParseFieldValue(string field_name, string field_type, string s)
		{
			object value = null;
			// msg is set before each parse so the catch can replace any parse or range error with
			// a message for that type. List and String keep "" and cannot fail.
			string msg = "";
			try
			{
				// Dates and numbers are parsed with the current culture; the patterns are read
				// only to build error messages.
				string shortDatePattern = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
				string shortTimePattern = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
				// Dates earlier than 1 January 1900 are rejected for Date and Date/Time:
				// "31/12/1899" parses but then throws msg.
				DateTime minDate = new DateTime(1900, 1, 1);
				switch (field_type)
				{
					case "Date":
						msg = String.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortDatePattern);
						value = DateTime.Parse(s);
						if (DateTime.Compare((DateTime)value, minDate) < 0)
						{
							throw new Exception(msg);
						}
						break;

					case "Date/Time":
						msg = String.Format("The date/time entered is invalid.\nThe proper date/time format is '{0} {1}', and the field must contain a valid date/time.", shortDatePattern, shortTimePattern);
						value = DateTime.Parse(s);
						if (DateTime.Compare((DateTime)value, minDate) < 0)
						{
							throw new Exception(msg);
						}
						break;

					case "List":
						value = s;
						break;

					case "Long":
						msg = "The Long Integer entered is invalid.\nLong Integer values must be between 0 and 3,999,999,999.";
						// The parse accepts anything up to UInt32.MaxValue, which is
						// 4,294,967,295. The upper limit given in the message is checked
						// afterwards.
						value = UInt32.Parse(s);
						if ((UInt32)value > 3999999999u)
						{
							throw new Exception(msg);
						}
						break;

					case "Number":
						msg = String.Format("The number entered is out of range or is too long.");
						value = Decimal.Parse(s);
						break;

					case "Short":
						msg = "The Short Integer entered is invalid.\nShort Integer values must be between 0 and 64,999.";
						// The parse accepts anything up to UInt16.MaxValue, which is 65,535. The
						// upper limit given in the message is checked afterwards.
						value = UInt16.Parse(s);
						if ((UInt16)value > 64999)
						{
							throw new Exception(msg);
						}
						break;

					case "String":
						value = s;
						break;

					// Time has no lower bound check. A field type that matches no case returns
					// null.
					case "Time":
						msg = String.Format("The date/time entered is invalid.\nThe proper date/time format is '{0}', and the field must contain a valid date/time.", shortTimePattern);
						value = DateTime.Parse(s);
						break;
				}
			}
			catch (Exception)
			{
				throw new Exception(msg);
			}
			return value;
		}
	}
}
