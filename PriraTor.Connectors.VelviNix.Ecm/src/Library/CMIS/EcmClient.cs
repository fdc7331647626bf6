using DotCMIS;
using DotCMIS.Binding;
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using DotCMIS.Client.Impl.Cache;
using DotCMIS.Data;
using DotCMIS.Enums;
using DotCMIS.Exceptions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
	/// <summary>
	/// Implements the <see cref="IEcmClient" /> interface using DotCMIS
	/// </summary>
	internal class EcmClient : IEcmClient, IDisposable
	{
		/// <summary>
		/// The "docs" id names the documents pseudo-view in views, field lookups and searches.
		/// </summary>
		private const string DOCUMENT_INDEX_ID = "docs";
		private const string DOCUMENT_INDEX_NAME = "Documents";

		private ILogger _logger;
		private ISession _session;
		private SessionInfo _sessionInfo;
		private TypeDefinitions _typeDefinitions;
		private DocumentViewProvider _documentViewProvider;
		private IndexViewProvider _indexViewProvider;
		private MemberInfo _currentUser;

		/// <summary>
		/// Gets the currently logged in repository user
		/// </summary>
		public MemberInfo CurrentUser
		{
			get
			{
				// The member lookup runs once per session and its result is cached. Logout clears
				// the cache.
				if (_currentUser == null)
				{
					_currentUser = GetMemberByLoginName(_sessionInfo.UserName);
					if (_currentUser == null)
					{
						// Logged at error level because the session user has no matching entry in
						// the users folder.
						_logger.LogDebugMessage(LogLevel.Error, "No member info available for current user (might be using impersonation)");
						// This fallback has a name only, and MemberID keeps its default value. It
						// is still cached, so the lookup is not retried until Logout.
						_currentUser = new MemberInfo { MemberName = _sessionInfo.UserName };
					}
				}
				return _currentUser;
			}
		}

		/// <summary>
		/// Gets the name of the document view
		/// </summary>
		public string DocumentViewName
		{
			get { return DOCUMENT_INDEX_ID; }
		}

		/// <summary>
		/// Gets whether we are connected to a CMIS server
		/// </summary>
		public bool IsConnected
		{
			get { return _session != null; }
		}

		/// <summary>
		/// Gets the CMIS API server URL
		/// </summary>
		public string ServerURL
		{
			get { return _sessionInfo.ServerUrl; }
		}

		/// <summary>
		/// Gets the version information for the currently connected server
		/// </summary>
		public ApiVersion ApiVersion { get; private set; }

		/// <summary>
		/// Gets or sets the logger for the ECM library
		/// </summary>
		public ILogger Logger
		{
			get { return _logger; }
			set { _logger = value; }
		}

		/// <summary>
		/// Initialise a new instance of the <see cref="EcmClient"/> class
		/// </summary>
		/// <param name="logger">The logging interface</param>
		public EcmClient(ILogger logger)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			// ServicePointManager.SecurityProtocol is process-wide, so this adds TLS 1.1 and 1.2
			// for every connection in the process. The protocols already enabled are kept, because
			// the flags are OR-ed in.
			ConfigureTls();
		}

		/// <summary>
		/// Configures the TLS protocols for .NET
		/// </summary>
		private void ConfigureTls()
		{
			// To use TLS 1.2 with .NET 4.5, additional protocol support needs to be enabled

			// Support TLS 1.1 protocol
			if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls11) != SecurityProtocolType.Tls11)
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Adding TLS 1.1 to allowed security protocols");
				ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls11;
			}

			// Support TLS 1.2 protocol
			if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls12) != SecurityProtocolType.Tls12)
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Adding TLS 1.2 to allowed security protocols");
				ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12;
			}
		}

		/// <summary>
		/// Create a new document in the repository from the provided stream
		/// </summary>
		/// <param name="document_path">The path to the document file</param>
		/// <param name="attach_file">Set to <see langword="true" /> if a file is to be attached</param>
		/// <param name="upload_chunk_size">Specifies the buffer size in bytes for the upload of the document content</param>
		/// <param name="create_info">The details of the document creation</param>
		/// <returns></returns>
		public EcmClientResult<DocumentLink> CreateDocument(string document_path, bool attach_file, int upload_chunk_size, CreateDocInfo create_info)
		{
			try
			{
				IObjectType documentType = _typeDefinitions.Get("t1DocumentType");
				IObjectType documentSetType = _typeDefinitions.Get("t1foldertype");

				Dictionary<string, object> properties = new Dictionary<string, object>();
				Dictionary<string, object> documentSetProperties = new Dictionary<string, object>();

				long? quickAddProfileId = null;

				properties.Add("cmis:precis", create_info.Precis);

				if (create_info.ClassID.HasValue)
				{
					properties.Add("cmis:classId", create_info.ClassID);
				}

				if (!string.IsNullOrEmpty(create_info.Author))
				{
					properties.Add("cmis:author", create_info.Author);
				}

				if (create_info.DocumentDate.HasValue)
				{
					properties.Add("cmis:documentDate", create_info.DocumentDate);
				}

				foreach (FieldValue field in create_info.Fields)
				{
					// A caption matches a property by display name or by id, ignoring case under
					// the current culture. The document type is searched first, so a caption found
					// on both types is always set on the document and never on the document set.
					IPropertyDefinition property = documentType.PropertyDefinitions.FirstOrDefault(i => i.DisplayName.Equals(field.Caption, StringComparison.CurrentCultureIgnoreCase)
																										|| i.Id.Equals(field.Caption, StringComparison.CurrentCultureIgnoreCase));
					bool isDocumentSetProperty = false;
					if (property == null)
					{
						property = documentSetType.PropertyDefinitions.FirstOrDefault(i => i.DisplayName.Equals(field.Caption, StringComparison.CurrentCultureIgnoreCase)
																										|| i.Id.Equals(field.Caption, StringComparison.CurrentCultureIgnoreCase));
						isDocumentSetProperty = property != null;
					}
					if (property == null)
					{
						// An unknown caption stops the whole call before anything is created on
						// the server, so a bad field never leaves a half-made document behind.
						throw new Exception($"Could not find document or document set property with display name '{field.Caption}'");
					}

					object value = null;
					// Only optional integer properties are converted to Int64 here; required
					// integers keep the caller's value unchanged. Convert.ToInt64 turns a null
					// value into 0 and throws a FormatException on non-numeric text, which the
					// catch below reports as an error result.
					if (property.PropertyType == PropertyType.Integer && property.IsRequired != true)
						value = Convert.ToInt64(field.Value);
					else
						value = field.Value;

					// From the 2018B release on, the quick-add profile id is taken out of the
					// property map and passed to Create/CreateEmpty instead. Older servers still
					// get it as a normal document property. A null value leaves quickAddProfileId
					// null.
					if (string.Equals(property.Id, "cmis:qapId", StringComparison.OrdinalIgnoreCase)
						&& ApiVersion.ReleaseDate >= CmisReleaseDates.VERSION_2018B)
					{
						// QuickAddProfileId is passed separately in V2 because it is
						// designed to be handled differently from regular properties
						quickAddProfileId = value != null ? Convert.ToInt64(value) : null;
					}
					else if (isDocumentSetProperty)
					{
						documentSetProperties.Add(property.Id, value);
					}
					else
					{
						properties.Add(property.Id, value);
					}
				}

				// The document is created before the custom properties are written. Its DocumentId
				// and DocumentSetId exist only after creation, and the placeholder replacement
				// below needs them.
				EcmDocument document = new EcmDocument(_logger, _session, _sessionInfo, _typeDefinitions, ApiVersion, null);
				if (attach_file)
					document.Create(document_path, create_info.Precis, quickAddProfileId, upload_chunk_size);
				else
					document.CreateEmpty(create_info.Precis, quickAddProfileId);

				// Check the user properties for any placeholder values to be replaced
				foreach (string property_key in properties.Keys.ToList())
				{
					// Only string values can hold placeholders. Numbers, dates and nulls fall
					// through the 'as' cast and stay as they are.
					string property_value = properties[property_key] as string;

					if (property_value != null
						&& DocumentIdPlaceholderReplacer.ContainsPlaceholder(property_value))
					{
						_logger.LogDebugMessage(LogLevel.Trace, $"Replacing document identifier placeholder(s) in property '{property_key}' = '{property_value}'");
						properties[property_key] = DocumentIdPlaceholderReplacer.ReplacePlaceholders(document.DocumentId, document.DocumentSetId, property_value);
						_logger.LogDebugMessage(LogLevel.Trace, $"'{property_key}' = '{properties[property_key]}'");
					}
				}

				// Update the document with the custom properties
				document.UpdateProperties(properties);

				// Update the document set with any required custom properties
				if (documentSetProperties.Any())
				{
					// DocumentSetId is a numeric string here. int.Parse throws on anything else,
					// and the catch turns that into an error result after the document already
					// exists.
					IFolder documentSet = GetDocumentSetById(int.Parse(document.DocumentSetId));

					foreach (KeyValuePair<string, object> document_set_property in documentSetProperties)
					{
						_logger.LogDebugMessage(LogLevel.Trace, $"Setting document set property '{document_set_property.Key}' = '{document_set_property.Value}'");
					}

					_logger.LogDebugMessage(LogLevel.Trace, "Updating document set properties");
					documentSet.UpdateProperties(documentSetProperties);
				}

				// Add the optional additional document notes
				if (create_info.Notes != null)
				{
					foreach (DocumentNote note in create_info.Notes)
						document.AddNote(note.Title, note.Text);
				}

				// Add the related document relationships
				if (create_info.RelatedDocuments != null)
				{
					foreach (int related_document_id in create_info.RelatedDocuments)
						document.AddDocumentRelationship(related_document_id);
				}

				// Add the indexes to the document
				if (create_info.Indexes != null)
				{
					foreach (string index_id in create_info.Indexes)
						document.AddIndex(index_id);
				}

				// The document is registered only when a file was attached and at least one index
				// was given. Otherwise it stays unregistered.
				if (attach_file && create_info.Indexes.Any() == true)
					document.Register();
				else
					_logger.LogDebugMessage(LogLevel.Trace, "No indexes to apply, skipping document registration");

				// LockDocument is compared with true, so null or false both leave the document
				// unlocked.
				if (create_info.LockDocument == true)
					document.Lock();

				// Return the new document id and document set Id
				return EcmClientResult<DocumentLink>.Ok(new DocumentLink { DocumentId = int.Parse(document.DocumentId), DocumentSetId = int.Parse(document.DocumentSetId) });
			}
			catch (CmisBaseException cmis_ex)
			{
				// ErrorContent holds the raw server response body. It is logged before the shorter
				// user message is returned.
				_logger.LogDebugMessage(LogLevel.Error, "CMIS Error Content: " + cmis_ex.ErrorContent);
				_logger.LogException(LogLevel.Error, cmis_ex);
				return EcmClientResult<DocumentLink>.Error(cmis_ex.UserErrorMessage());
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<DocumentLink>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Tries to extract an error message from a CMIS exception
		/// </summary>
		/// <param name="ex">The CMIS exception</param>
		/// <param name="error_message">The exception details from the exception response</param>
		/// <returns></returns>
		private bool TryExtractErrorMessage(CmisBaseException ex, out string error_message)
		{
			try
			{
				// Clearing XmlResolver stops LoadXml from fetching any DTD or external entity
				// named in the server response.
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(ex.ErrorContent);

				XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
				manager.AddNamespace("atom", "http://www.w3.org/2005/Atom");

				// Takes the text of the first atom:title anywhere in the body. If there is no such
				// node, or it has no child, a NullReferenceException lands in the catch, which
				// returns false with an empty message.
				XmlNode nav = doc.SelectSingleNode("//atom:title", manager).FirstChild;
				error_message = nav.Value;

				return true;
			}
			catch
			{
				error_message = "";
				return false;
			}
		}

		/// <summary>
		/// Create a task for the specified document
		/// </summary>
		/// <param name="document_id">The document identifier</param>
		/// <param name="create_task_options">The task information</param>
		/// <returns>If successful the <see cref="EcmClientResult" />; otherwise the failed <see cref="EcmClientResult" /></returns>
		public EcmClientResult CreateTask(int document_id, CreateTaskOptions create_task_options)
		{
			try
			{
				throw new NotSupportedException("CMIS interface does not yet support creating tasks");
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult.Error(ex.Message);
			}
		}

		/// <summary>
		/// Downloads the attached document file from the repository
		/// </summary>
		/// <param name="document_id"></param>
		/// <param name="output_folder"></param>
		/// <returns></returns>
		public EcmClientResult<string> DownloadDocument(int document_id, string output_folder)
		{
			try
			{
				return EcmClientResult<string>.Ok(GetDocumentById(_session, _sessionInfo, _typeDefinitions, document_id).DownloadFile(output_folder));
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<string>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets all repository users in the specified search string that match the search criteria
		/// </summary>
		/// <param name="search_name">The search string</param>
		/// <param name="active_members_only">Set to <see langword="true" /> to exclude any 'inactive' members</param>
		/// <returns></returns>
		public EcmClientResult<IList<MemberInfo>> FindMembersByName(string search_name, bool active_members_only)
		{
			try
			{
				IList<MemberInfo> all_members = GetMembersInternal(active_members_only);

				if (!String.IsNullOrEmpty(search_name))
				{
					all_members = all_members
						.Where(member => member.MemberName.NonNull().IndexOf(search_name, StringComparison.CurrentCultureIgnoreCase) > -1)
						.ToList();
				}

				return EcmClientResult<IList<MemberInfo>>.Ok(all_members);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<MemberInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets a <see cref="EcmDocument" /> object by the specified document id
		/// </summary>
		/// <param name="session"></param>
		/// <param name="session_info"></param>
		/// <param name="type_definitions"></param>
		/// <param name="document_id"></param>
		/// <returns></returns>
		internal EcmDocument GetDocumentById(ISession session, SessionInfo session_info, TypeDefinitions type_definitions, int document_id)
		{
			// Only the two id properties are requested, with caching off and a page size of 1,
			// because a single object is fetched.
			OperationContext context = new OperationContext(new HashSet<string>
			{
				{ "cmis:documentId" },
				{ "cmis:documentSetId" },
			},
			false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 1);

			// Document object ids have the form "document-<id>", for example 42 -> "document-42".
			ObjectId oid = new ObjectId("document-" + document_id.ToString());

			_logger.LogDebugMessage(LogLevel.Trace, "Getting document by id '" + oid.Id + "'");

			// The 'as' cast gives null when the id resolves to something other than a document.
			// EcmDocument is built with that null.
			IDocument document = session.GetObject(oid, context) as IDocument;

			return new EcmDocument(_logger, session, session_info, type_definitions, ApiVersion, document);
		}

		/// <summary>
		/// Gets all the repository site information
		/// </summary>
		/// <returns>An <see cref="EcmClientResult" /> containing a list of <see cref="CallSiteInfo" /> objects if successful</returns>
		public EcmClientResult<IList<CallSiteInfo>> GetCallSites()
		{
			try
			{
				// The arguments are filter, ACLs, allowable actions, policies, relationships,
				// rendition filter, path segments, order by, cache enabled and page size. All
				// properties are fetched, caching is on and pages hold 100 items.
				OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

				const string sites_folder_path = "/OTHER/CALLSITES";
				// The 'as' cast gives null when the path is not a folder, and the call then throws
				// into the catch.
				IItemEnumerable<ICmisObject> call_site_list = (_session.GetObjectByPath(sites_folder_path, context) as IFolder).GetChildren(context, true);

				List<CallSiteInfo> sites = new List<CallSiteInfo>();
				foreach (ICmisObject site in call_site_list)
				{
					sites.Add(
						new CallSiteInfo()
						{
							SiteName = site.Name,
							SiteID = Convert.ToInt32(site.GetPropertyValue("cmis:callSiteNo"))
						});
				}
				return EcmClientResult<IList<CallSiteInfo>>.Ok(sites);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<CallSiteInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets all the repository call types
		/// </summary>
		/// <returns>An <see cref="EcmClientResult" /> containing a list of <see cref="CallTypeInfo" /> objects if successful</returns>
		public EcmClientResult<IList<CallTypeInfo>> GetCallTypes()
		{
			try
			{
				OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

				const string call_types_folder_path = "/OTHER/CALLTYPES";
				IItemEnumerable<ICmisObject> call_type_list = (_session.GetObjectByPath(call_types_folder_path, context) as IFolder).GetChildren(context, true);

				List<CallTypeInfo> calls = new List<CallTypeInfo>();
				foreach (ICmisObject call_type in call_type_list)
				{
					calls.Add(new CallTypeInfo
					{
						TypeName = call_type.Name,
						TypeID = Convert.ToInt32(call_type.GetPropertyValue("cmis:callTypeNo"))
					});
				}
				return EcmClientResult<IList<CallTypeInfo>>.Ok(calls);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<CallTypeInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets all the repository document classifications
		/// </summary>
		/// <returns>An <see cref="EcmClientResult" /> containing a list of <see cref="ClassificationInfo" /> objects if successful</returns>
		public EcmClientResult<IList<ClassificationInfo>> GetClasses()
		{
			try
			{
				OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

				const string classes_folder_path = "/OTHER/CLASSES";
				IItemEnumerable<ICmisObject> child_items = (_session.GetObjectByPath(classes_folder_path, context) as IFolder).GetChildren(context, true);

				List<ClassificationInfo> classes = new List<ClassificationInfo>();
				foreach (ICmisObject class_item in child_items)
				{
					string class_desc = class_item.GetPropertyValue("cmis:description") as string;
					classes.Add(new ClassificationInfo
					{
						Name = class_item.Name,
						Abbrev = class_desc.Split(new string[] { " - " }, StringSplitOptions.None).ElementAtOrDefault(1),
						ClassID = Convert.ToInt32(class_item.GetPropertyValue("cmis:classId"))
					});
				}
				return EcmClientResult<IList<ClassificationInfo>>.Ok(classes);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<ClassificationInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// This method returns the document set identifier for the specified document from the server
		/// </summary>
		/// <param name="document_id">The document id.</param>
		/// <returns></returns>
		public EcmClientResult<int> GetDocumentSetID(int document_id)
		{
			try
			{
				return EcmClientResult<int>.Ok(Convert.ToInt32(GetDocumentById(_session, _sessionInfo, _typeDefinitions, document_id).DocumentSetId));
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<int>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Get details of the repository user with the specified identifier
		/// </summary>
		/// <param name="member_id"></param>
		/// <returns></returns>
		public EcmClientResult<MemberInfo> GetMemberById(int member_id)
		{
			try
			{
				// Inactive members are included in the search so that any existing id can still be
				// resolved.
				MemberInfo member_info = GetMembersInternal(false).FirstOrDefault(i => i.MemberID == member_id);
				if (member_info == null)
				{
					_logger.LogDebugMessage(LogLevel.Warning, string.Format("Could not find member with id {0}", member_id));
					return EcmClientResult<MemberInfo>.Error(string.Format("Could not find member with id {0}", member_id));
				}

				return EcmClientResult<MemberInfo>.Ok(member_info);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<MemberInfo>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets all the repository users including and excluding inactive members
		/// </summary>
		/// <param name="active_members_only"></param>
		/// <returns>An <see cref="EcmClientResult" /> containing a list of <see cref="MemberInfo" /> objects if successful</returns>
		public EcmClientResult<IList<MemberInfo>> GetMembers(bool active_members_only)
		{
			try
			{
				return EcmClientResult<IList<MemberInfo>>.Ok(GetMembersInternal(active_members_only));
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<MemberInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the repository user details for the specified login details
		/// </summary>
		/// <param name="login_name">The user login name</param>
		/// <returns></returns>
		internal MemberInfo GetMemberByLoginName(string login_name)
		{
			OperationContext context = new OperationContext(new HashSet<string> { "cmis:name", "cmis:objectId", "cmis:userUserId", "cmis:userEcmUserId" },
				false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

			IFolder users_folder = _session.GetObjectByPath("/OTHER/USERS", context) as IFolder;
			IItemEnumerable<ICmisObject> user_list = users_folder.GetChildren(context, false);

			foreach (ICmisObject item in user_list)
			{
				// Login names are compared ordinally, ignoring case. The first matching user wins,
				// and null is returned when none match.
				if (string.Equals(item.GetPropertyValue("cmis:userUserId") as string, login_name, StringComparison.OrdinalIgnoreCase))
				{
					return new MemberInfo
					{
						MemberName = item.Name,
						MemberID = int.Parse(item.GetPropertyValue("cmis:userEcmUserId") as string)
					};
				}
			}
			return null;
		}

		/// <summary>
		/// Returns a list of all the repository users from the CMIS users folder
		/// </summary>
		/// <param name="active_members_only"></param>
		/// <returns></returns>
		internal IList<MemberInfo> GetMembersInternal(bool active_members_only)
		{
			OperationContext context = new OperationContext(new HashSet<string> { "cmis:name", "cmis:objectId", "cmis:userEcmUserId" },
				false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

			IFolder users_folder = _session.GetObjectByPath("/OTHER/USERS", context) as IFolder;
			IItemEnumerable<ICmisObject> user_list = users_folder.GetChildren(context, false);

			List<MemberInfo> users = new List<MemberInfo>();
			foreach (ICmisObject item in user_list)
			{
				users.Add(new MemberInfo
				{
					MemberName = item.Name,
					MemberID = int.Parse(item.GetPropertyValue("cmis:userEcmUserId") as string)
				});
			}
			return users;
		}

		/// <summary>
		/// This method can be used to return details of a task that has been pre-defined. Match the
		/// TaskName to the TaskInfo record returned from GetTasks in order to return valid values
		/// that can be passed to the CreateTask method
		/// </summary>
		/// <param name="task_name">The task name.</param>
		/// <returns></returns>
		public EcmClientResult<TaskInfo> GetTaskByName(string task_name)
		{
			try
			{
				throw new NotSupportedException("CMIS interface does not yet support getting tasks");
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<TaskInfo>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the task defaults for the specified identifier
		/// </summary>
		/// <param name="task_id"></param>
		/// <returns></returns>
		public EcmClientResult<TaskDefaults> GetTaskDefaults(int task_id)
		{
			try
			{
				throw new NotSupportedException("CMIS interface does not yet support getting tasks");
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<TaskDefaults>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the available tasks
		/// </summary>
		/// <returns>An <see cref="EcmClientResult" /> containing a list of <see cref="TaskInfo" /> objects if successful</returns>
		public EcmClientResult<IList<TaskInfo>> GetTasks()
		{
			try
			{
				throw new NotSupportedException("CMIS interface does not yet support getting tasks");
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<TaskInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the view fields for the specified view name
		/// </summary>
		/// <param name="view_name">The view name.</param>
		/// <returns></returns>
		public EcmClientResult<IList<ViewFieldInfo>> GetViewFields(string view_name)
		{
			try
			{
				// Only the "docs" name, ignoring case, goes to the document provider. Every other
				// name is treated as an index view.
				IViewProvider view_provider = string.Equals(view_name, DOCUMENT_INDEX_ID, StringComparison.InvariantCultureIgnoreCase)
					? _documentViewProvider
					: _indexViewProvider;

				EcmClientResult<IEnumerable<ViewFieldInfo>> result = view_provider.GetSearchableFields(view_name);

				if (result.Success)
				{
					// On success the fields are sorted by caption. A failed provider result passes
					// its own error message through.
					return EcmClientResult<IList<ViewFieldInfo>>.Ok(result.Value.OrderBy(field => field.Caption).ToList());
				}
				return EcmClientResult<IList<ViewFieldInfo>>.Error(result.ErrorMessage);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<ViewFieldInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the <see cref="FieldTypes" /> equivalent for the specified <see cref="IPropertyDefinition" /> value
		/// </summary>
		/// <param name="property">The property definition.</param>
		/// <returns></returns>
		internal static FieldTypes GetPropertyFieldType(IPropertyDefinition property)
		{
			switch (property.PropertyType)
			{
				case PropertyType.Boolean:
					return FieldTypes.FieldBoolean;
				case PropertyType.DateTime:
					return FieldTypes.FieldDate;
				case PropertyType.Decimal:
					return FieldTypes.FieldDouble;
				case PropertyType.Id:
					return FieldTypes.FieldText;
				case PropertyType.Integer:
					return FieldTypes.FieldLong;
				case PropertyType.String:
				default:
					return FieldTypes.FieldText;
			}
		}
		/// <summary>
		/// Gets the maximum supported levels for a view
		/// </summary>
		/// <param name="view_name">The view name.</param>
		/// <returns></returns>
		public EcmClientResult<int> GetViewMaxLevels(string view_name)
		{
			// Always reports a single level, whatever view is named.
			return EcmClientResult<int>.Ok(1);
		}

		/// <summary>
		/// Gets the available views
		/// </summary>
		/// <param name="all_views">Set to <see langword="true" /> to return all available views</param>
		/// <returns>An <see cref="EcmClientResult" /> containing a list of <see cref="ViewLevelInfo" /> objects if successful</returns>
		public EcmClientResult<IList<ViewLevelInfo>> GetViews(bool all_views)
		{
			try
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Getting indexes folder by path '/OTHER/INDEXES'");
				OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

				IFolder indexes_folder = _session.GetObjectByPath("/OTHER/INDEXES", context) as IFolder;

				_logger.LogDebugMessage(LogLevel.Trace, "Getting view folders");
				List<IFolder> results = indexes_folder.GetChildren(context, true).OfType<IFolder>().ToList();

				List<ViewLevelInfo> view_levels = new List<ViewLevelInfo>();

				foreach (IFolder folder in results)
				{
					view_levels.Add(new ViewLevelInfo
					{
						ViewName = folder.Id,
						DisplayName = folder.GetPropertyValue("cmis:description") as string
					});
				}

				// The built-in documents view is always appended after the server's index folders,
				// so it is the last entry even when the server returns none.
				view_levels.Add(new ViewLevelInfo
				{
					ViewName = DOCUMENT_INDEX_ID,
					DisplayName = DOCUMENT_INDEX_NAME
				});

				return EcmClientResult<IList<ViewLevelInfo>>.Ok(view_levels);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<ViewLevelInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Logs in to the CMIS repository using the provided credentials and authentication options
		/// </summary>
		/// <param name="connection_params"></param>
		/// <returns></returns>
		public EcmClientResult Login(ConnectionParams connection_params)
		{
			try
			{
				if (string.IsNullOrEmpty(connection_params.Server))
				{
					throw new ArgumentNullException("server", "Server URL cannot be blank");
				}

				if (string.IsNullOrEmpty(connection_params.Repository))
				{
					throw new ArgumentNullException("repository_id", "Repository ID cannot be blank");
				}

				SessionInfo session_info = new SessionInfo();
				session_info.ServerUrl = connection_params.Server.TrimEnd('/');
				session_info.ApiBaseUrl = session_info.ServerUrl + "/Api/CMIS/" + connection_params.Repository;
				session_info.AtomPubUrl = session_info.ApiBaseUrl + "/servicedoc";
				session_info.RepositoryId = connection_params.Repository;
				session_info.AuthenticationMethod = connection_params.AuthMethod;
				session_info.UserName = connection_params.Username;
				session_info.Password = connection_params.Password;

				// Reuse our existing session if the details are the same
				if (IsConnected)
				{
					// When the details equal those of the open session, nothing is reconnected and
					// the type definitions and view providers are kept.
					if (SessionInfo.Equals(_sessionInfo, session_info))
					{
						_logger.LogDebugMessage(LogLevel.Trace, "Reusing existing connection: ServerUrl=" + _sessionInfo.ServerUrl);
						return EcmClientResult.Ok();
					}

					// Close our existing session and connect using our new provided credentials
					Logout();
				}

				Dictionary<string, string> request_params = new Dictionary<string, string>();
				request_params.Add(SessionParameter.BindingType, BindingType.AtomPub);
				// Base url: /Api/CMIS
				request_params.Add(SessionParameter.AtomPubUrl, session_info.AtomPubUrl);
				// Our repository name
				request_params.Add(SessionParameter.RepositoryId, session_info.RepositoryId);
				// Asks for compressed HTTP responses from the AtomPub binding.
				request_params.Add(SessionParameter.CompressionEnabled, "true");

				switch (connection_params.AuthMethod)
				{
					case AuthenticationMethods.Default:
						{
							request_params.Add(SessionParameter.User, session_info.UserName);
							request_params.Add(SessionParameter.Password, session_info.Password);

							_logger.LogDebugMessage(LogLevel.Trace, "Creating CMIS session '" + session_info.AtomPubUrl
								+ "' using basic authentication: User='" + session_info.UserName + "'");

							SessionFactory factory = SessionFactory.NewInstance();
							_session = factory.CreateSession(request_params);
							break;
						}
					case AuthenticationMethods.ClaimsBased:
						{
							_logger.LogDebugMessage(LogLevel.Trace, "Creating CMIS session '" + session_info.AtomPubUrl + "' using claims-based authentication");
							SessionFactory factory = SessionFactory.NewInstance();
							// For claims-based login no user or password is put in the parameters;
							// ClaimsAuthProvider supplies authentication for the server URL.
							_session = factory.CreateSession(request_params, null, new ClaimsAuthProvider(_logger, new Uri(session_info.ServerUrl)), null);
							break;
						}
				}

				// Replace our current session info with new one
				_sessionInfo = session_info;

				// Get our API version information from the server
				ApiVersion = GetApiVersion(_sessionInfo.ServerUrl);

				// These are rebuilt for every new session, because each wraps the session it is
				// given.
				_typeDefinitions = new TypeDefinitions(_logger, _session);
				_documentViewProvider = new DocumentViewProvider(_logger, _session, _typeDefinitions);
				_indexViewProvider = new IndexViewProvider(_logger, _session, ApiVersion, _typeDefinitions);

				return EcmClientResult.Ok();
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets version information for the provided server URL
		/// </summary>
		/// <param name="server_url">The server URL</param>
		/// <returns></returns>
		private ApiVersion GetApiVersion(string server_url)
		{
			try
			{
				// The version document is fetched with a plain HTTP GET, without the CMIS
				// session's credentials.
				HttpWebRequest request = WebRequest.CreateHttp(server_url.TrimEnd('/') + "/Api/CMIS/Version");
				using (WebResponse response = request.GetResponse())
				using (Stream stream = response.GetResponseStream())
				{
					XNamespace cmis = XNamespace.Get(@"http://docs.oasis-open.org/ns/cmis/core/200908/");
					XNamespace cmisra = XNamespace.Get(@"http://docs.oasis-open.org/ns/cmis/restatom/200908/");

					XElement properties = XDocument.Load(stream)
						.Root
						.Element(cmisra.GetName("object"))
						.Element(cmis.GetName("properties"));

					Version file_version = null;
					string release_name = null;
					foreach (XElement property in properties.Elements())
					{
						// A property without a propertyDefinitionId attribute throws, and the
						// catch then reports an unknown version.
						switch (property.Attribute("propertyDefinitionId").Value)
						{
							case "cmis:fileVersion":
								// Version parsing needs at least a major.minor form. Any other
								// text throws into the catch.
								file_version = new Version(property.Elements().First().Value);
								break;
							case "cmis:releaseName":
								release_name = property.Elements().First().Value;
								break;

						}
					}
					_logger.LogDebugMessage(LogLevel.Trace, $"CMIS Server Version: FileVersion=\"{file_version}\" ReleaseName=\"{release_name}\"");

					return new ApiVersion(file_version, release_name);
				}
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				// Any failure gives version 0.0 named "(unknown)", so login still succeeds without
				// version information.
				return new ApiVersion(new Version(), "(unknown)");
			}
		}

		/// <summary>
		/// Closes the repository session
		/// </summary>
		public void Logout()
		{
			_logger.LogDebugMessage(LogLevel.Trace, "Closing CMIS session");

			// Dropping the reference is all that is done to end the session. IsConnected turns
			// false and the next Login builds a new one.
			_session = null;
			_sessionInfo = null;
			_typeDefinitions = null;
			_currentUser = null;
		}

		/// <summary>
		/// Executes a view search using the specified search parameters
		/// </summary>
		/// <param name="search_query"></param>
		/// <returns></returns>
		public EcmClientResult<IList<IndexInfo>> SearchView(SearchQuery search_query)
		{
			string query_string;

			// The first condition's index name picks the CMIS type queried. A query with no
			// conditions throws here, before the try below.
			if (search_query.Conditions.First().IndexName == DOCUMENT_INDEX_ID)
			{
				query_string = "SELECT * FROM t1foldertype WHERE " + search_query.ToQueryString(true);
			}
			else
			{
				query_string = "SELECT * FROM t1indexentrytype WHERE " + search_query.ToQueryString(false);
			}
			return SearchView(query_string);
		}

		/// <summary>
		/// Executes a view search using the specified query string
		/// </summary>
		/// <param name="query_string"></param>
		/// <returns></returns>
		public EcmClientResult<IList<IndexInfo>> SearchView(string query_string)
		{
			try
			{
				// Is this an index entry specified by its id (probably from Previous/Next from a previously selected search item)
				if (query_string.StartsWith("indexentry-"))
				{
					if (GetIndexInfo(_session, _logger, query_string, out IndexInfo result))
					{
						return EcmClientResult<IList<IndexInfo>>.Ok(new List<IndexInfo> { result });
					}

					_logger.LogDebugMessage(LogLevel.Trace, "No results found");
					// A missing entry gives a successful result holding null, not an empty list.
					return EcmClientResult<IList<IndexInfo>>.Ok(null);
				}

				// The FROM clause decides the provider, ignoring case. A string naming neither
				// type becomes an error result.
				if (query_string.IndexOf("FROM t1foldertype", StringComparison.InvariantCultureIgnoreCase) > -1)
				{
					return _documentViewProvider.SearchView(query_string);
				}
				else if (query_string.IndexOf("FROM t1indexentrytype", StringComparison.InvariantCultureIgnoreCase) > -1)
				{
					return _indexViewProvider.SearchView(query_string);
				}
				else
				{
					throw new ArgumentException("Invalid query string type");
				}
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<IndexInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets a list of <see cref="IndexInfo" /> objects from the specified <see cref="ICmisObject" /> object
		/// </summary>
		/// <param name="index_object">The CMIS object</param>
		/// <returns></returns>
		private static IndexInfo GetIndexInfoFromCmisObject(ICmisObject index_object)
		{
			// Only properties marked displayable go to DisplayFields. Fields below receives every
			// property.
			IEnumerable<IProperty> display_fields = from IProperty property
													in index_object.Properties
													where property.IsDisplayable()
													select property;

			IndexInfo index = new IndexInfo();

			// The cmis:objectId holds the relative reference to this resource e.g. "indexentry-141"
			// So we extract just the index number "141" to use with the custom GET syntax
			index.Url = IndexNumberFromObjectId(index_object.GetPropertyValue("cmis:objectId") as string);
			index.Description = index_object.GetPropertyValue("cmis:description") as string;
			// For example, Url "141" gives ViewName "index-141".
			index.ViewName = index.ViewName = "index-" + index.Url.Split('-').Last();
			// When cmis:levelNumber is missing, the level defaults to 1.
			index.Level = Convert.ToInt32(index_object.GetPropertyValue("cmis:levelNumber") ?? 1);

			index.DisplayFields.AddRange(from IProperty property
										 in display_fields
										 select new IndexField
										 {
											 Caption = GetPropertyCaption(property),
											 ShortName = property.Id,
											 Value = Convert.ToString(property.FirstValue)
										 });

			// Add all the properties
			index.Fields.AddRange(from IProperty property
								  in index_object.Properties
								  select new IndexField
								  {
									  Caption = GetPropertyCaption(property),
									  ShortName = property.Id,
									  Value = Convert.ToString(property.FirstValue)
								  });

			return index;
		}

		/// <summary>
		/// Recursively return all descendants of the passed ITree<IFileableCmisObject> item
		/// </summary>
		/// <param name="tree"></param>
		/// <returns></returns>
		private static IEnumerable<IndexInfo> FlattenCmisObjectTreeToIndexInfo(IList<ITree<IFileableCmisObject>> tree)
		{
			// Depth-first pre-order: each parent comes before its children. Items are produced
			// lazily as the caller enumerates.
			foreach (ITree<IFileableCmisObject> item in tree)
			{
				yield return GetIndexInfoFromCmisObject(item.Item);

				if (item.Children != null)
				{
					foreach (IndexInfo child in FlattenCmisObjectTreeToIndexInfo(item.Children))
					{
						yield return child;
					}
				}
			}
		}

		/// <summary>
		/// Gets an <see cref="IndexInfo" /> object for the specified index id
		/// </summary>
		/// <param name="session"></param>
		/// <param name="logger"></param>
		/// <param name="index_id"></param>
		/// <param name="index_info"></param>
		/// <returns></returns>
		internal static bool GetIndexInfo(ISession session, ILogger logger, string index_id, out IndexInfo index_info)
		{
			// Returns false for a null or empty id and for any fetch failure; a failure is logged
			// rather than thrown.
			index_info = null;
			try
			{
				if (!string.IsNullOrEmpty(index_id))
				{
					logger.LogDebugMessage(LogLevel.Trace, "Getting index by id '" + index_id + "'");
					ICmisObject result = session.GetObject(index_id);

					index_info = GetIndexInfoFromCmisObject(result);
					return true;
				}
			}
			catch(Exception ex)
			{
				logger.LogException(LogLevel.Error, ex);
			}
			return false;
		}

		/// <summary>
		/// Converts the provided object id to the correct ECM view url
		/// </summary>
		/// <param name="object_id"></param>
		/// <returns></returns>
		internal static string IndexNumberFromObjectId(string object_id)
		{
			// Splits at the first dash only. "indexentry-141" -> "141", "a-b-c" -> "b-c", and no
			// dash or null -> null.
			return (object_id ?? "").Split(new[] { '-' }, 2).ElementAtOrDefault(1);
		}

		/// <summary>
		/// Shows the specified view or index in a web browser
		/// </summary>
		/// <param name="view_name_or_index_url"></param>
		public void ShowIndexInWebBrowser(string view_name_or_index_url, IndexBrowseModes web_form_type, int child_index_level = 1)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Uploads a new revision of the specified document
		/// </summary>
		/// <param name="document_id"></param>
		/// <param name="upload_chunk_size"></param>
		/// <param name="create_info"></param>
		/// <param name="document_set_id"></param>
		/// <param name="document_path"></param>
		/// <returns></returns>
		public EcmClientResult<DocumentLink> UploadRevision(int document_id, int upload_chunk_size, CreateDocInfo create_info, int document_set_id, string document_path)
		{
			try
			{
				EcmDocument document;
				// A positive id selects that document. Otherwise the first document in the given
				// set is revised.
				if (document_id > 0)
				{
					document = GetDocumentById(_session, _sessionInfo, _typeDefinitions, document_id);
				}
				else
				{
					IDocument cmis_document = GetLatestDocumentFromDocumentSet(document_set_id);
					document = new EcmDocument(_logger, _session, _sessionInfo, _typeDefinitions, ApiVersion, cmis_document);
				}

				document.CreateNewVersion(document_path, upload_chunk_size);

				// Add the optional additional document notes
				if (create_info.Notes != null)
				{
					foreach (DocumentNote note in create_info.Notes)
						document.AddNote(note.Title, note.Text);
				}

				// Add the indexes to the document
				if (create_info.Indexes != null)
				{
					foreach (string index_id in create_info.Indexes)
						document.AddIndex(index_id);
				}

				// Register the pages and register the document
				if (!document.IsRegistered)
				{
					document.Register();
				}

				// Return the new document id and document set Id
				return EcmClientResult<DocumentLink>.Ok(new DocumentLink { DocumentId = int.Parse(document.DocumentId), DocumentSetId = int.Parse(document.DocumentSetId) });
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<DocumentLink>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the document field definitions from the document type
		/// </summary>
		/// <returns></returns>
		public EcmClientResult<IList<DocumentFieldDefinition>> GetDocumentFieldDefinitions(EcmSettings settings_file)
		{
			try
			{
				return EcmClientResult<IList<DocumentFieldDefinition>>.Ok(GetDocumentFieldDefinitions(false, false));
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<DocumentFieldDefinition>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the document field definitions from the document type
		/// </summary>
		/// <param name="include_system_fields">Set to <see langword="true" /> to include system fields</param>
		/// <param name="include_readonly_fields">Set to <see langword="true" /> to include read only fields</param>
		/// <returns></returns>
		private IList<DocumentFieldDefinition> GetDocumentFieldDefinitions(bool include_system_fields, bool include_readonly_fields)
		{
			_logger.LogDebugMessage(LogLevel.Trace, "Getting property definitions from 't1documenttype' definition type");

			string type_id = "t1DocumentType";
			IEnumerable<IPropertyDefinition> properties = _typeDefinitions.Get(type_id).PropertyDefinitions.OfType<IPropertyDefinition>();
			if (!include_readonly_fields)
			{
				// Only properties that can be written on create or at any time are kept.
				properties = properties
					.Where(i => ((Updatability)i.Updatability).HasFlag(Updatability.OnCreate)
						|| ((Updatability)i.Updatability).HasFlag(Updatability.ReadWrite));
			}

			List<string> ignore_properties = new List<string>();
			if (!include_system_fields)
			{
				ignore_properties.Add("cmis:objectId");
				ignore_properties.Add("cmis:objectTypeId");
				ignore_properties.Add("cmis:name");
				ignore_properties.Add("cmis:description");
				ignore_properties.Add("cmis:typeIdDescription");
				ignore_properties.Add("cmis:documentId");
				ignore_properties.Add("cmis:documentSetId");
				ignore_properties.Add("cmis:registered");
				ignore_properties.Add("cmis:revisionDate1");
				ignore_properties.Add("cmis:revisionDate2");
				ignore_properties.Add("cmis:revisionLong1");
				ignore_properties.Add("cmis:revisionLong2");
				ignore_properties.Add("cmis:revisionText1");
				ignore_properties.Add("cmis:revisionText2");
				ignore_properties.Add("cmis:revisionText3");
				ignore_properties.Add("cmis:revisionText4");
				ignore_properties.Add("cmis:lockedSeq");
			}

			List<DocumentFieldDefinition> field_definitions = new List<DocumentFieldDefinition>();
			foreach (IPropertyDefinition property_definition in properties)
			{
				// System ids are skipped by id, ignoring case, unless system fields were
				// requested.
				if (include_system_fields || !ignore_properties.Contains(property_definition.Id, StringComparer.CurrentCultureIgnoreCase))
				{
					DocumentFieldDefinition field_definition = new DocumentFieldDefinition();
					field_definition.Name = property_definition.Id;
					field_definition.DisplayName = property_definition.DisplayName;
					// A required flag the server leaves unset counts as not mandatory.
					field_definition.IsMandatory = property_definition.IsRequired ?? false;

					switch (property_definition.Id)
					{
						case "cmis:author":
							field_definition.Field = SystemDocumentFields.Author;
							break;
						case "cmis:callSiteNo":
							field_definition.Field = SystemDocumentFields.CallSite;
							field_definition.IsLookup = true;
							break;
						case "cmis:callTypeNo":
							field_definition.Field = SystemDocumentFields.CallType;
							field_definition.IsLookup = true;
							break;
						case "cmis:classId":
							field_definition.Field = SystemDocumentFields.Class;
							field_definition.IsLookup = true;
							break;
						case "cmis:documentDate":
							field_definition.Field = SystemDocumentFields.DocumentDate;
							break;
						case "cmis:precis":
							field_definition.Field = SystemDocumentFields.Precis;
							break;
						case "cmis:responsibleEcmUserId":
							field_definition.Field = SystemDocumentFields.ResponsibleOfficer;
							field_definition.IsLookup = true;
							break;
						case "cmis:qapId":
							field_definition.Field = SystemDocumentFields.QuickAddProfile;
							field_definition.IsLookup = true;
							break;
						default:
							field_definition.Field = SystemDocumentFields.Other;
							break;
					}

					switch (property_definition.PropertyType)
					{
						// Date property type has time
						case DotCMIS.Enums.PropertyType.DateTime:
							field_definition.DataType = DocumentFieldTypes.Date;
							break;
						case DotCMIS.Enums.PropertyType.Boolean:
							field_definition.DataType = DocumentFieldTypes.Boolean;
							break;
						case DotCMIS.Enums.PropertyType.Integer:
						case DotCMIS.Enums.PropertyType.Decimal:
							field_definition.DataType = DocumentFieldTypes.Number;
							break;
						case DotCMIS.Enums.PropertyType.Id:
							field_definition.DataType = DocumentFieldTypes.Custom;
							break;
						case DotCMIS.Enums.PropertyType.String:
							field_definition.DataType = DocumentFieldTypes.String;
							// A string with no declared maximum length gets 0. The long maximum is
							// narrowed to int.
							field_definition.MaxLength = (int)((IPropertyStringDefinition)property_definition).MaxLength.GetValueOrDefault(0);
							break;
						default:
							field_definition.DataType = DocumentFieldTypes.String;
							break;
					}

					// The first definition with a given name wins, ignoring case, so duplicates
					// from the type are dropped.
					if (!field_definitions.Any(i => string.Equals(i.Name, field_definition.Name, StringComparison.CurrentCultureIgnoreCase)))
					{
						field_definitions.Add(field_definition);
					}
				}
			}

			return field_definitions;
		}

		/// <summary>
		/// Gets the selected document ID from the supplied document index string
		/// </summary>
		/// <param name="document_index">The document set identifier as a string</param>
		/// <returns></returns>
		public EcmClientResult<int> DocumentIdFromIndexString(string document_index)
		{
			try
			{
				// The index string is a document set id and must be numeric.
				int document_set_id = Convert.ToInt32(document_index);
				IDocument document = GetLatestDocumentFromDocumentSet(document_set_id);

				int document_id = Convert.ToInt32(document.GetPropertyValue("cmis:documentId"));
				// cmis:versionLabel must be numeric, or the call fails even though the document id
				// is already known.
				int version = Convert.ToInt32(document.GetPropertyValue("cmis:versionLabel"));

				_logger.LogDebugMessage(LogLevel.Trace, $"Document Id={document_id}, Version={version}");

				return EcmClientResult<int>.Ok(document_id);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<int>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets a <see cref="IFolder" /> object for the specified document set id
		/// </summary>
		/// <param name="document_set_id"></param>
		/// <returns></returns>
		private IFolder GetDocumentSetById(int document_set_id)
		{
			OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 1);

			// Document sets are addressed as folders with ids "folder-<id>", for example 7 ->
			// "folder-7".
			ObjectId oid = new ObjectId($"folder-{document_set_id}");
			_logger.LogDebugMessage(LogLevel.Trace, "Getting document set folder by id '" + oid.Id + "'");

			return _session.GetObject(oid, context) as IFolder;
		}

		/// <summary>
		/// Gets a <see cref="IDocument" /> object for the specified document set id
		/// </summary>
		/// <param name="document_set_id"></param>
		/// <returns></returns>
		public IDocument GetLatestDocumentFromDocumentSet(int document_set_id)
		{
			OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 1);

			ObjectId oid = new ObjectId($"folder-{document_set_id}");
			_logger.LogDebugMessage(LogLevel.Trace, "Getting document set folder by id '" + oid.Id + "'");

			IFolder folder = _session.GetObject(oid, context) as IFolder;

			_logger.LogDebugMessage(LogLevel.Trace, "Getting document from folder");
			// "Latest" is whichever child the server lists first. An empty set throws from First,
			// and a non-document child gives null.
			return folder.GetChildren(context, true).First() as IDocument;
		}

		/// <summary>
		/// Gets a set of quick add profiles
		/// </summary>
		/// <returns>An <see cref="EcmClientResult"/> containing a list of quick add profile objects if successful</returns>
		public EcmClientResult<IList<QuickAddProfile>> GetQuickAddProfiles()
		{
			try
			{
				_logger.LogDebugMessage(LogLevel.Trace, $"Getting quick add profiles folder by path '/OTHER/QUICKADDPROFILES'");
				OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

				List<ICmisObject> results = (_session.GetObjectByPath("/OTHER/QUICKADDPROFILES", context) as IFolder).GetChildren(context, true).ToList();

				List<QuickAddProfile> profiles = new List<QuickAddProfile>();
				// Every child must be an Item; any other object type makes Cast throw and fails
				// the whole list.
				foreach (Item item in results.Cast<Item>())
				{
					profiles.Add(new QuickAddProfile
					{
						Id = Convert.ToInt64(item.GetPropertyValue("cmis:templateId")),
						Name = item.Name,
						Description = Convert.ToString(item.GetPropertyValue("cmis:description"))
					});
				}
				return EcmClientResult<IList<QuickAddProfile>>.Ok(profiles);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<QuickAddProfile>>.Error(ex.Message);
			}
		}

		public EcmClientResult<IDictionary<string, object>> GetQuickAddProfileDefaults(string profile_id)
		{
			try
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Getting default values for quick add profile {0}", profile_id);

				// "includeDefaults" is passed as the property filter so that the profile is
				// returned with its default values.
				OperationContext context = new OperationContext(new HashSet<string>(new[] { "includeDefaults" }),
					false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 1);

				// Profiles are addressed as "quickaddprofile-<id>", using the id text as given.
				ICmisObject result = _session.GetObject($"quickaddprofile-{profile_id}", context);

				Dictionary<string, object> property_values = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);
				foreach (IProperty property in result.Properties)
				{
					// Multi-valued properties give their value list and single ones give the value
					// itself. Two ids that differ only in case make Add throw.
					property_values.Add(property.Id, property.IsMultiValued ? property.Values : property.Value);
				}

				return EcmClientResult<IDictionary<string, object>>.Ok(property_values);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IDictionary<string, object>>.Error(ex.Message);
			}
		}

		public EcmClientResult<IList<NoteTemplate>> GetNoteTemplates(EcmSettings settings_file)
		{
			try
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Getting note templates folder by path '/OTHER/NOTETEMPLATES'");
				OperationContext context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", true, 100);

				List<ICmisObject> results = (_session.GetObjectByPath("/OTHER/NOTETEMPLATES", context) as IFolder).GetChildren(context, true).ToList();

				List<NoteTemplate> profiles = new List<NoteTemplate>();
				foreach (Item item in results.Cast<Item>())
				{
					profiles.Add(new NoteTemplate
					{
						ID = Convert.ToInt32(item.GetPropertyValue("cmis:noteTemplateId")),
						Title = item.Name,
						Text = Convert.ToString(item.GetPropertyValue("cmis:description"))
					});
				}
				return EcmClientResult<IList<NoteTemplate>>.Ok(profiles);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IList<NoteTemplate>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the available document property fields that can be reported on a view search
		/// </summary>
		/// <returns></returns>
		public EcmClientResult<IEnumerable<ViewFieldInfo>> GetDefaultDocumentSearchFields()
		{
			try
			{
				// System and read-only fields are included, so the list below can pick the id and
				// date fields.
				IList<DocumentFieldDefinition> document_fields = GetDocumentFieldDefinitions(true, true);

				List<ViewFieldInfo> result = new List<ViewFieldInfo>();
				foreach (DocumentFieldDefinition field in document_fields)
				{
					// Only these document properties become search fields; all others are skipped.
					switch (field.Name)
					{
						case "cmis:description":
						case "cmis:documentSetId":
						case "cmis:documentId":
						case "cmis:documentDate":
						case "cmis:author":
						case "cmis:externalReference":
						case "cmis:internalReference":
							FieldTypes type;
							switch (field.DataType)
							{
								case DocumentFieldTypes.Boolean:
									type = FieldTypes.FieldBoolean;
									break;
								case DocumentFieldTypes.Date:
								case DocumentFieldTypes.DateTime:
									type = FieldTypes.FieldDate;
									break;
								case DocumentFieldTypes.Number:
									type = FieldTypes.FieldLong;
									break;
								case DocumentFieldTypes.String:
								default:
									type = FieldTypes.FieldText;
									break;
							}

							string display_name = GetDocumentFieldDisplayName(field.Name, field.DisplayName);

							ViewFieldInfo info = new ViewFieldInfo(field.Name, type, display_name, field.Name);
							result.Add(info);
							break;
					}
				}

				return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(result);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Error, ex);
				return EcmClientResult<IEnumerable<ViewFieldInfo>>.Error(ex.Message);
			}
		}

		/// <summary>
		/// Gets the <see cref="ViewFieldInfo" /> display name from the requested property name and display name
		/// </summary>
		/// <param name="property_id"></param>
		/// <param name="display_name"></param>
		/// <returns></returns>
		internal static string GetDocumentFieldDisplayName(string property_id, string display_name)
		{
			// Friendly names replace the display name only when the server's display name is
			// exactly the raw id, compared ordinally and case-sensitively.
			if (string.Equals(property_id, display_name))
			{
				switch (property_id)
				{
					case "cmis:description":
						return "Precis";
					case "cmis:documentSetId":
						return "Document Set Id";
					case "cmis:documentId":
						return "Document Id";
					case "cmis:documentDate":
						return "Document Date";
					case "cmis:author":
						return "Author";
					case "cmis:externalReference":
						return "External Reference";
					case "cmis:internalReference":
						return "Internal Reference";
					case "cmis:callSiteNo":
						return "Call Site No";
					case "cmis:callTypeNo":
						return "Call Type No";
					case "cmis:classId":
						return "Class ID";
					case "cmis:qapId":
						return "QapId";
					case "cmis:documentReceivedAt":
						return "ReceivedDate";
					case "cmis:registered":
						return "Registered";
				}
			}
			return display_name;
		}
		#region IDisposable Support


		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposing only sets the flag. The session and providers are left as they are.
			if (!disposedValue)
			{
				disposedValue = true;
			}
		}
		#endregion	

		/// <summary>
		/// Gets the caption for the specified property, falling back to its identifier
		/// </summary>
		/// <param name="property"></param>
		/// <returns></returns>
		internal static string GetPropertyCaption(IProperty property)
		{
			// Falls back to the property id when the display name is null or empty.
			return !string.IsNullOrEmpty(property.DisplayName) ? property.DisplayName : property.Id;
		}

		private bool disposedValue = false;
	}
}
