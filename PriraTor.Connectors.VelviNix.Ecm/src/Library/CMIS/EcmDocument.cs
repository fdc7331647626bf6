/*
 * Wraps one repository document reached through a DotCMIS session and sends its file content
 * through chunked HTTP append requests built by hand. Create makes a new entry under the
 * repository root folder and then uploads the file into it. CreateNewVersion uploads into the
 * current document and, once it is registered, moves to its latest version. DownloadFile copies
 * content into a local folder. The remaining members set registration and lock properties and
 * create notes and relationships. All members except Create rely on the shared _document field, so
 * it must come from the constructor or from Create before any of them are called.
 */
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using DotCMIS.Data.Impl;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
	internal partial class EcmDocument
	{
		private readonly ILogger _logger;
		private readonly ISession _session;
		private readonly SessionInfo _sessionInfo;
		private readonly TypeDefinitions _typeDefinitions;
		private readonly ApiVersion _apiVersion;
		
		/// <summary>
		/// Holds the repository object that almost every member reads; it stays null until it is
		/// passed to the constructor or set by Create, and any member that uses it before then
		/// throws NullReferenceException.
		/// </summary>
		private IDocument _document;

		/// <summary>
		/// Only logger and api_version are checked for null; the session, session info and type
		/// definitions are stored as given.
		/// </summary>
		public EcmDocument(ILogger logger, ISession session, SessionInfo session_info, TypeDefinitions type_definitions, ApiVersion api_version, IDocument document = null)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_session = session;
			_sessionInfo = session_info;
			_typeDefinitions = type_definitions;
			_apiVersion = api_version ?? throw new ArgumentNullException(nameof(api_version));
			_document = document;
		}

		/// <summary>
		/// The property map fixes the object type to "t1DocumentType"; the quick add profile ID is
		/// only added when a value is supplied.
		/// </summary>
		public void Create(string file_path, string document_name, long? quick_add_profile_id, int upload_chunk_size)
		{
			var document_properties = new Dictionary<string, object>();

			AddProperty(document_properties, "cmis:objectTypeId", "t1DocumentType");
			AddProperty(document_properties, "cmis:name", document_name);
			AddProperty(document_properties, "cmis:typeIdDescription", "Empty");

			if(quick_add_profile_id.HasValue)
			{
				_logger.LogDebugMessage(LogLevel.Trace, $"Setting Quick Add Profile ID = {quick_add_profile_id}");
				AddProperty(document_properties, "cmis:qapId", quick_add_profile_id);
			}

			// The files wanst us too have a read lock on them (when the connector was loading up a document to update, it blocked it)
			

			_logger.LogDebugMessage(LogLevel.Trace, $"Opening file for read '{file_path}'");
			// The file is opened before CreateItem runs, so a missing or locked file throws before
			// any repository entry exists.
			using (var file = new FileStream(file_path, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Creating document entry");
				var documents = new ObjectId(_session.RepositoryInfo.RootFolderId);
				var document_id = _session.CreateItem(document_properties, documents);

				_logger.LogDebugMessage(LogLevel.Trace, "Getting document info");
				// Replaces _document so that later calls such as Register, Lock or AddNote act on
				// the entry just created.
				_document = (IDocument)_session.GetObject(document_id);

				// UploadContentStream reads the stream to its end and never uses Length, so the
				// number of bytes uploaded depends only on what the stream returns.
				var content_stream = new ContentStream
				{
					FileName = Path.GetFileName(file_path),
					MimeType = MimeTypes.GetMimeType(Path.GetExtension(file_path)),
					Stream = file,
					Length = file.Length
				};

				_logger.LogDebugMessage(LogLevel.Trace, "Upload file content stream");
				UploadContentStream(document_id.Id, content_stream, upload_chunk_size);
			}
		}

		/// <summary>
		/// Writes into the existing document id; the first chunk is sent with reset=true, so the
		/// new content takes the place of the old content instead of adding to it.
		/// </summary>
		public void CreateNewVersion(string file_path, int upload_chunk_size)
		{
			_logger.LogDebugMessage(LogLevel.Trace, $"Opening file for read '{file_path}'");
			// The file is opened with read sharing here, as in Create, which allows other readers
			// while it uploads.
			using (var file = new FileStream(file_path, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				var content_stream = new ContentStream
				{
					FileName = Path.GetFileName(file_path),
					MimeType = MimeTypes.GetMimeType(Path.GetExtension(file_path)),
					Stream = file,
					Length = file.Length
				};

				// Used only by the GetAllVersions lookup below.
				var operation_context = new OperationContext(
					null, // Filter
					false, // Include ACLs - Performance
					false, // Include allowable actions - Performance
					false, // Include policies - Performance
					DotCMIS.Enums.IncludeRelationshipsFlag.None, // Performance
					null, // Rendition filter
					false, // Include path segments - Performance
					string.Empty, // Order by
					false, // Cache enabled
					100); // Max items per page

				_logger.LogDebugMessage(LogLevel.Trace, $"Checking-in document '{ _document.Id }' using SetContentStream()");
				UploadContentStream(_document.Id, content_stream, upload_chunk_size);
			
				// _document is replaced only for registered documents; First throws
				// InvalidOperationException if no version reports IsLatestVersion.
				if(IsRegistered)
				{
					_logger.LogDebugMessage(LogLevel.Trace, "Finding checked-in document");
					_document = _document.GetAllVersions(operation_context).First(document => document.IsLatestVersion == true);
					_logger.LogDebugMessage(LogLevel.Trace, $"Checked-in document id={_document.Id}, version={_document.VersionLabel}");
				}
			}
		}
		
		/// <summary>
		/// Dictionary.Add throws ArgumentException if the same property name is added twice.
		/// </summary>
		void AddProperty(IDictionary<string, object> properties, string name, object value)
		{
			_logger.LogDebugMessage(LogLevel.Trace, $"Setting '{name}' = '{value}'");
			properties.Add(name, value);
		}

		/// <summary>
		/// Example: a 10,000 byte file with chunk size 4096 sends chunks of 4096, 4096 and 1808
		/// bytes with running totals 4096, 8192 and 10000. Only the first is flagged to overwrite.
		/// A final empty request with isLastChunk=true and total 10000 follows. An empty file, or a
		/// chunk size of 0, sends only that final request, with overwrite set and an expected
		/// length of 0.
		/// </summary>
		void UploadContentStream(string document_id, IContentStream content_stream, int upload_chunk_size)
		{
			if(content_stream == null)
				throw new ArgumentNullException(nameof(content_stream));

			byte[] buffer = new byte[upload_chunk_size];
			var first_request = true;
			int bytes_read = 0;
			int new_content_length = 0;

			while((bytes_read = content_stream.Stream.Read(buffer, 0, buffer.Length)) > 0)
			{
				new_content_length += bytes_read;
				// The buffer is reused, so only the first bytes_read bytes are copied out; a short
				// last read would otherwise also send stale bytes from the previous chunk.
				AppendDocumentRequest(document_id, content_stream.FileName, buffer.Take(bytes_read).ToArray(), new_content_length, false, first_request);
				first_request = false;
			}

			// Send last chunk
			AppendDocumentRequest(document_id, content_stream.FileName, null, new_content_length, true, first_request);
		}

		/// <summary>
		/// The output name comes from the server's content stream. An existing file with that name
		/// is overwritten (FileMode.Create), and the full combined path is returned.
		/// </summary>
		public string DownloadFile(string output_folder)
		{
			if(string.IsNullOrEmpty(output_folder))
				throw new ArgumentNullException(nameof(output_folder));

			if(Directory.Exists(output_folder) == false)
				throw new DirectoryNotFoundException($"Folder does not exist '{output_folder}'");

			_logger.LogDebugMessage(LogLevel.Trace, "Getting document content stream");
			var content_stream = _document.GetContentStream();
			var output_path = Path.Combine(output_folder, content_stream.FileName);

			// Path.Combine returns a rooted file name unchanged, and ".." segments can climb out
			// of the folder. Names like these are rejected here, and the stream is disposed by
			// hand because the using block below is never reached.
			if(IsInsideFolder(output_folder, output_path) == false)
			{
				content_stream.Stream?.Dispose();
				throw new IOException($"Content file name '{content_stream.FileName}' does not resolve to a file in folder '{output_folder}'");
			}

			_logger.LogDebugMessage(LogLevel.Trace, $"Writing to file '{output_path}'");
			using (var input_stream = content_stream.Stream)
			using(var output_stream = new FileStream(output_path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
			{
				byte[] buffer = new byte[4096];
				int bytes_read = 0;

				while((bytes_read = input_stream.Read(buffer, 0, buffer.Length)) != 0)
				{
					output_stream.Write(buffer, 0, bytes_read);
				}

				_logger.LogDebugMessage(LogLevel.Debug, "Write content stream completed");
				return output_path;
			}
		}

		/// <summary>
		/// Example: folder "C:\out" becomes "C:\out\". The path "C:\out\..\x.pdf" resolves to
		/// "C:\x.pdf" and returns false. The appended separator stops "C:\outer\x.pdf" from
		/// matching. The comparison ignores case.
		/// </summary>
		private static bool IsInsideFolder(string folder, string path)
		{
			var folder_path = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(path).StartsWith(folder_path, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Sends one POST to the content endpoint under ApiBaseUrl, parses the XML reply and checks
		/// that the size reported by the server equals new_content_length. This is how each chunk
		/// of UploadContentStream is confirmed before the next one is sent.
		/// </summary>
		private void AppendDocumentRequest(string document_id, string file_name, byte[] buffer, int new_content_length, bool is_last_chunk, bool overwrite_file)
		{
			// Gives lowercase "true"/"false" for the query string, where bool.ToString would give
			// "True"/"False".
			string FormatBoolean(bool input)
			{
				if(input == true)
					return "true";
				return "false";
			}

			if(string.IsNullOrEmpty(file_name))
				throw new ArgumentNullException(nameof(file_name), "File name must have a value");

			// https://docs.oracle.com/cd/E37117_01/doc.111/e37112/ECMCMISSupportV1.html#ECMCMISSupportV1.add_document_content_as_append_request
			string url = _sessionInfo.ApiBaseUrl + "/content/?id=" + document_id + "&isLastChunk=" + FormatBoolean(is_last_chunk) + "&append=true&reset=" + FormatBoolean(overwrite_file);
			// append is always true. reset carries overwrite_file, which UploadContentStream sets
			// only on the first request of an upload.
			var request = WebRequest.CreateHttp(url);
			request.Method = "POST";
			// Uses the session binding's authentication provider, so these requests carry the same
			// credentials as the DotCMIS calls.
			_session.Binding.GetAuthenticationProvider().Authenticate(request);
			request.Headers.Add("Content-Disposition", "attachment; filename=\"" + file_name + "\"");

			try
			{
				if(is_last_chunk == false)
				{
					_logger.LogDebugMessage(LogLevel.Trace, $"Uploading data to '{url}' Size={buffer?.Length} bytes");

					request.ContentType = "application/octet-stream";
					// buffer is null only for the last chunk, which goes through the other branch.
					// ContentLength must be set before GetRequestStream is called.
					request.ContentLength = buffer.Length;

					using(var output_stream = request.GetRequestStream())
					{
						output_stream.Write(buffer, 0, buffer.Length);
					}
				} 
				else
				{
					_logger.LogDebugMessage(LogLevel.Debug, $"Uploading values to '{url}'");

					// The closing request has no body; it carries only the isLastChunk flag.
					request.ContentType = "application/x-www-form-urlencoded";
					request.ContentLength = 0;
				}
				using (var response = request.GetResponse())
				using (var output_stream = response.GetResponseStream())
				{
					// Only direct children of the root element named id, updated and content are
					// read; other elements are ignored. DateTime.Parse and long.Parse throw on
					// values they cannot read.
					var document = XDocument.Load(output_stream);
					string result_id = null;
					DateTime? updated = null;
					long? content_size = null;

					foreach(var entry in document.Root.Elements())
					{
						switch(entry.Name.LocalName)
						{
							case "id":
								result_id = entry.Value;
								// For some reason we get the following response: Append response: Id="b0fefc28-a411-4939-8189-e743f51d4c83;2.0" Updated="5/04/2019 10:35:49 AM" ContentSize="4319736" Type="application/pdf"
								//                                              The URL normally looks like this: ../cmis-ws-persist3internal/connector/get/b0fefc28-a411-4939-8189-e743f51d4c83;2.0?MTC=raptor_contentstore~b0fefc28-a411-4939-8189-e743f51d4c83
								break;
							case "updated":
								updated = DateTime.Parse(entry.Value);
								break;
							case "content":
								content_size = long.Parse(entry.Value);
								break;
						}
					}

					_logger.LogDebugMessage(LogLevel.Trace, $"Append response: Id=\"{result_id}\" Updated=\"{updated}\" ContentSize=\"{content_size}\"");

					// The int is compared with the nullable long, so a reply without a "content"
					// element leaves content_size null and also throws. Example: after chunks
					// totalling 8192 bytes, a reported size of 4096 fails the upload.
					if(new_content_length != content_size)
						throw new Exception($"Upload file content length on server after append is invalid: Current={content_size} Expected={new_content_length}");
				}
			}
			catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError)
			{
				// Only HTTP error statuses are logged in detail; the bare throw keeps the original
				// stack. Other WebException statuses pass through without this logging.
				LogWebExceptionDetails(ex);
				throw;
			}
		}

		/// <summary>
		/// Logs the method, status, every header and, when ContentLength is positive, the body; a
		/// body of unknown length (-1) is not logged. Disposing the response releases its
		/// connection.
		/// </summary>
		private void LogWebExceptionDetails(WebException ex)
		{
			using (var response = (HttpWebResponse) ex.Response)
			{
				_logger.LogDebugMessage(LogLevel.Error, $"{response.Method} request failed with status: {response.StatusCode} Code={response.StatusDescription}");
				foreach (var key in response.Headers.Keys)
				{
					_logger.LogDebugMessage(LogLevel.Error, $"Header: {key}={response.Headers[key.ToString()]}");
				}
				if (response.ContentLength > 0)
				{
					var encoding = string.IsNullOrEmpty(response.ContentEncoding) ? System.Text.Encoding.UTF8 : System.Text.Encoding.GetEncoding(response.ContentEncoding);
					using (var response_stream = response.GetResponseStream())
					using (var reader = new StreamReader(response_stream, encoding))
					{
						_logger.LogDebugMessage(LogLevel.Error,$"Response: " + reader.ReadToEnd());
						return;
					}
				}
			}
		}

		/// <summary>
		/// The property type comes from the type definition, so the same flag is stored either as a
		/// Boolean or as the string "True"; IsRegistered reads it back the same way.
		/// </summary>
		public void Register()
		{
			var properties = new Dictionary<string, object>();
			var type = _typeDefinitions.Get("t1DocumentType");
			var registration_property = type.GetProperty("cmis:registered");

			// NOTE: Boolean properties must be set as ValueType.Boolean otherwise ECM.MapTypeXB returns an exception (BUG)
			if(registration_property.PropertyType == DotCMIS.Enums.PropertyType.Boolean)
				properties.Add("cmis:registered", true);
            else
				properties.Add("cmis:registered", "True");

			_logger.LogDebugMessage(LogLevel.Trace, "Registering document");
			_document.UpdateProperties(properties, true);
		}

		public void Lock()
		{
			var properties = new Dictionary<string, object>();
			// The value must be a long (1L); an int literal would give the property a different
			// .NET type.
			properties.Add("cmis:lockedSeq", 1L);

			_logger.LogDebugMessage(LogLevel.Trace, "Locking document");
			_document.UpdateProperties(properties, true);
		}

		/// <summary>
		/// An empty string is rejected with ArgumentNullException, the same as null. The note is a
		/// separate item under the root folder, linked through cmis:documentId to _document.Id, the
		/// CMIS object id, not the DocumentId property.
		/// </summary>
		public void AddNote(string name, string description)
		{
			if(string.IsNullOrEmpty(name))
				throw new ArgumentNullException(nameof(name), "Document note must have a name");

			if(string.IsNullOrEmpty(description))
				throw new ArgumentNullException(nameof(description), "Document note must have a description");

			var notes = new ObjectId(_session.RepositoryInfo.RootFolderId);

			var note_properties = new Dictionary<string, object>();
			note_properties.Add("cmis:name", name);
			note_properties.Add("cmis:description", description);
			note_properties.Add("cmis:documentId", _document.Id);
			note_properties.Add("cmis:objectTypeId", "t1documentnotetype");

			_logger.LogDebugMessage(LogLevel.Trace, $"Creating document note '{name}'");
			// The returned id is not used afterwards.
			var note_id = _session.CreateItem(note_properties, notes);
		}

		/// <summary>
		/// Takes one of two paths. Example: "21-9-19" creates a copy relationship from
		/// document-{DocumentId}. "21-9-5" links the index entry to folder-{DocumentSetId} instead.
		/// </summary>
		public void AddIndex(string index_id)
		{
			if(string.IsNullOrEmpty(index_id))
				throw new ArgumentNullException(nameof(index_id), "Index ID is null");

			if(IsLocationIndex(index_id))
			{
				var initial_document_copy_relationship = new Dictionary<string, object>();
				initial_document_copy_relationship.Add("cmis:objectTypeId", ObjectTypes.DocumentCopyRelationship);
				initial_document_copy_relationship.Add("cmis:sourceId", $"document-{DocumentId}");
				initial_document_copy_relationship.Add("cmis:targetId", $"indexentry-{index_id}");

				_logger.LogDebugMessage(LogLevel.Trace, $"Creating initial document copy relationship '{index_id}'");
				_session.CreateRelationship(initial_document_copy_relationship);
				return;
			}

			var index_relationship = new Dictionary<string, object>();
			index_relationship.Add("cmis:objectTypeId", "t1IndexEntryRelationshipType");
			index_relationship.Add("cmis:sourceId", $"folder-{DocumentSetId}");
			index_relationship.Add("cmis:targetId", $"indexentry-{index_id}");

			_logger.LogDebugMessage(LogLevel.Trace, $"Creating index relationship '{index_id}'");
			_session.CreateRelationship(index_relationship);
		}

		/// <summary>
		/// Only the text suffix is checked, so "5-19" matches and "21-9-119" does not.
		/// </summary>
		static bool IsLocationIndex(string index_id)
		{
			// This type of index id 21-9-19 is converted to 19 and relates to Initial Document Location
			return index_id.EndsWith("-19", StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// The source uses the server's cmis:documentId value, while the target is built from the
		/// given integer as it stands.
		/// </summary>
		public void AddDocumentRelationship(int related_document_id)
		{
			var relationship = new Dictionary<string, object>()
			{
				{ "cmis:objectTypeId", "t1relatedrelationshiptype" },
				{ "cmis:sourceId", $"document-{DocumentId}" },
				{ "cmis:targetId", $"document-{related_document_id}" }
			};

			_logger.LogDebugMessage(LogLevel.Trace, $"Adding relationship with document id {related_document_id}");
			_session.CreateRelationship(relationship);
		}

		/// <summary>
		/// Every key is checked against the type definition before anything is sent, so one unknown
		/// name aborts the whole update. An empty dictionary passes and is sent as an empty update.
		/// </summary>
		public void UpdateProperties(Dictionary<string, object> properties)
		{
			if(properties == null)
				throw new ArgumentNullException(nameof(properties));

			var object_type = _typeDefinitions.Get("t1DocumentType");

			foreach(var property_name in properties.Keys)
			{
				_logger.LogDebugMessage(LogLevel.Trace, $"Setting '{property_name}' = '{properties[property_name]}'");
				if(object_type.HasProperty(property_name) == false)
					throw new Exception($"Document property '{property_name}' does not exist");
			}

			_logger.LogDebugMessage(LogLevel.Trace, "Updating document properties");
			_document.UpdateProperties(properties, true);
		}

		/// <summary>
		/// Reads from the loaded _document. This value differs from _document.Id, which is the id
		/// used in content URLs and note links.
		/// </summary>
		public string DocumentId
		{
			get
			{
				var document_id_property = _document.GetProperty("cmis:documentId");
				return document_id_property.ValueAsString;
			}
		}

		public string DocumentSetId
		{
			get
			{
				var document_id_property = _document.GetProperty("cmis:documentSetId");
				return document_id_property.ValueAsString;
			}
		}

		/// <summary>
		/// The type definition is looked up on every call. For Boolean definitions a null value
		/// counts as false; otherwise only the text "True", in any case, counts as registered.
		/// </summary>
		public bool IsRegistered
		{
			get
			{
				var registered_property = _document.GetProperty("cmis:registered");
				var type = _typeDefinitions.Get("t1DocumentType");
				var type_definition_property = type.GetProperty("cmis:registered");

				if(type_definition_property.PropertyType == DotCMIS.Enums.PropertyType.Boolean)
					return Convert.ToBoolean( registered_property.Value ?? false);
				else
					return string.Equals(registered_property.ValueAsString, "True", StringComparison.InvariantCultureIgnoreCase);
			}
		}
	}
}
