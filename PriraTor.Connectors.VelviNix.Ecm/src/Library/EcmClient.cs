using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    /// <summary>
    /// Lets the connector construct its client through a delegate that takes only a logger, so the
    /// concrete client type is chosen in one place and can be swapped without touching callers.
    /// </summary>
    internal delegate IEcmClient ClientFactoryDelegate(ILogger logger);

    /// <summary>
    /// Specifies the index URLs used by Show() in the web browser.
    /// </summary>
    public enum IndexBrowseModes
    {
        /// <summary>
        /// The Add Child screen (/ecmweb/AddChild.aspx)
        /// </summary>
        AddChild,
        /// <summary>
        /// The Index Info screen (/ecmweb/IndexInfo.aspx).
        /// </summary>
        InfoForm,
        /// <summary>
        /// The Links screen (/ecmweb/DisplayLinks.aspx).
        /// </summary>
        LinksForm,
    }

    /// <summary>
    /// Defines the ECM document fields used by the ECM connectors.
    /// </summary>    
    public enum DocumentFieldTypes
    {
        /// <summary>
        /// The value boolean.
        /// </summary>
        Boolean,
        /// <summary>
        /// The value is a custom value.
        /// </summary>
        Custom,
        /// <summary>
        /// The value date.
        /// </summary>
        Date,
        /// <summary>
        /// The value date time.
        /// </summary>
        DateTime,
        /// <summary>
        /// The value number.
        /// </summary>
        Number,
        /// <summary>
        /// The value string.
        /// </summary>
        String,
    }

    /// <summary>
    /// Defines the system document fields used by the ECM connectors.
    /// </summary>
    public enum SystemDocumentFields
    {
        /// <summary>
        /// The document author.
        /// </summary>
        Author,
        /// <summary>
        /// The document call site number.
        /// </summary>
        CallSite,
        /// <summary>
        /// The document call type number.
        /// </summary>
        CallType,
        /// <summary>
        /// The document class number.
        /// </summary>
        Class,
        /// <summary>
        /// The document date.
        /// </summary>
        DocumentDate,
        /// <summary>
        /// The document precis (description).
        /// </summary>
        Precis,
        /// <summary>
        /// Unused.
        /// </summary>
        Other,
        /// <summary>
        /// The document responsible Officer.
        /// </summary>
        ResponsibleOfficer,
        /// <summary>
        /// The document quick add profile.
        /// </summary>
        QuickAddProfile
    }

    internal interface IEcmClient : IDisposable
    {
        /// <summary>
        /// Gets detailed information about the currently logged in user.
        /// </summary>
        /// <value>The current user.</value>
        MemberInfo CurrentUser { get; }

        /// <summary>
        /// Gets the document view name (the default search view name).
        /// </summary>
        /// <value>The name of the document view.</value>
        string DocumentViewName { get; }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        ILogger Logger { get; set; }

        /// <summary>
        /// Gets a value indicating whether this client instance is connected or not.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Gets the server URL.
        /// </summary>
        /// <value>The server URL.</value>
        string ServerURL { get; }

        /// <summary>
        /// Adds a new document to the ECM.
        /// </summary>
        /// <param name="document_path">The document path.</param>
        /// <param name="attach_file">if set to <c>true</c> [attach file].</param>
        /// <param name="upload_chunk_size">The size of the upload buffer chunk (this should be ECMClient.DEFAULT_CHUNK_SIZE unless a specific chunk size is required).</param>
        /// <param name="create_info">The document's create info.</param>
        EcmClientResult<DocumentLink> CreateDocument(
            string document_path,
            bool attach_file,
            int upload_chunk_size,
            CreateDocInfo create_info
            );

        /// <summary>
        /// Creates a task for a document in ECM.
        /// </summary>
        /// <param name="document_id">The document identifier.</param>
        /// <param name="create_task_options">The create task options.</param>
        EcmClientResult CreateTask(int document_id, CreateTaskOptions create_task_options);

        /// <summary>
        /// Gets the ECM document unique identifier from an index (document) composit  string, ie 4.100.2
        /// </summary>
        /// <param name="document_index">Index of the document.</param>
        /// <returns></returns>
        EcmClientResult<int> DocumentIdFromIndexString(string document_index);

        /// <summary>
        /// Downloads the ECM document to the specified output folder.
        /// </summary>
        /// <param name="document_id">The document identifier.</param>
        /// <param name="output_folder">The output folder.</param>
        /// <returns></returns>
        EcmClientResult<string> DownloadDocument(int document_id, string output_folder);

        /// <summary>
        /// Finds the members by whole or part of their full names.
        /// </summary>
        /// <param name="search_name">Name of the search.</param>
        /// <param name="active_members_only">if set to <c>true</c> only return active members.</param>
        /// <returns></returns>
        EcmClientResult<IList<MemberInfo>> FindMembersByName(string search_name, bool active_members_only);

        /// <summary>
        /// Gets a list of call sites.
        /// </summary>
        EcmClientResult<IList<CallSiteInfo>> GetCallSites();

        /// <summary>
        /// Gets a list of call types.
        /// </summary>
        EcmClientResult<IList<CallTypeInfo>> GetCallTypes();

        /// <summary>
        /// Gets a list of classes.
        /// </summary>
        EcmClientResult<IList<ClassificationInfo>> GetClasses();

        /// <summary>
        /// Gets a collection of default document search fields.
        /// The fields returned will be filtered to a default document's context, (Document, Document_Set or Document_Item) 
        /// and will 'order by display_order' i.e. they will be in the 'as displayed' order specified in the Provider
        /// </summary>
        /// <returns>List of fields.</returns>
        EcmClientResult<IEnumerable<ViewFieldInfo>> GetDefaultDocumentSearchFields();

        /// <summary>
        /// Gets a collection of DocumentFieldDefinition based on data from the VelviNix.Ecm.ini file.
        /// This object is required for the Ecm actions
        /// </summary>
        /// <param name="settings_file">The settings file.</param>
        /// <returns></returns>
        EcmClientResult<IList<DocumentFieldDefinition>> GetDocumentFieldDefinitions(EcmSettings settings_file);

        /// <summary>
        /// Returns a Document_Set ID from a document ID
        /// </summary>
        /// <param name="document_id">The document identifier.</param>
        EcmClientResult<int> GetDocumentSetID(int document_id);

        /// <summary>
        /// Gets a member with the specified identifier.
        /// </summary>
        /// <param name="member_id">The member  identifier (of the member to find).</param>
        /// <returns></returns>
        EcmClientResult<MemberInfo> GetMemberById(int member_id);

        /// <summary>
        /// Gets a list of members.
        /// </summary>
        /// <param name="active_members_only">if set to <c>true</c>, only return active members.</param>
        EcmClientResult<IList<MemberInfo>> GetMembers(bool active_members_only);

        /// <summary>
        /// Gets note templates.
        /// </summary>
        /// <returns></returns>
        EcmClientResult<IList<NoteTemplate>> GetNoteTemplates(EcmSettings settings_file);

        /// <summary>
        /// Gets the collection of Actions Quick Add Profiles.
        /// </summary>
        /// <returns></returns>
        EcmClientResult<IList<QuickAddProfile>> GetQuickAddProfiles();

        /// <summary>
        /// Gets a Quick Add Profile's Default Metadata.
        /// </summary>
        EcmClientResult<IDictionary<string, object>> GetQuickAddProfileDefaults(string profile_id);

        /// <summary>
        /// Gets the task from the task name.
        /// If a task is not found then null is returned as the results 'Value'
        /// </summary>
        /// <param name="task_name">Name of the task.</param>
        EcmClientResult<TaskInfo> GetTaskByName(string task_name);

        /// <summary>
        /// Gets the defaults ('Estimented Days', 'Split Workload', 'Split Equally' etc) for the specified document set task.
        /// </summary>
        /// <param name="task_id">The task id.</param>
        EcmClientResult<TaskDefaults> GetTaskDefaults(int task_id);

        /// <summary>
        /// Returns the configured Document set tasks.
        /// If there are no Document set tasks, a list with 0 items is returned.
        /// </summary>
        EcmClientResult<IList<TaskInfo>> GetTasks();

        /// <summary>
        /// Returns a collection of view fields for the given view
        /// </summary>
        /// <param name="view_name">Name of the view.</param>
        EcmClientResult<IList<ViewFieldInfo>> GetViewFields(string view_name);

        /// <summary>
        /// Gets the maximum index depth (levels) of the specified view.
        /// </summary>
        /// <param name="view_name">Name of the view.</param>
        /// <returns></returns>
        EcmClientResult<int> GetViewMaxLevels(string view_name);

        /// <summary>
        /// Returns a collection of views.
        /// </summary>
        /// <param name="all_views">if set to <c>true</c>, returns all views. Otherwise, only returns the top level views.</param>
        EcmClientResult<IList<ViewLevelInfo>> GetViews(bool all_views);

        /// <summary>
        /// Logs in the specified parameters.
        /// </summary>
        /// <param name="connection_params">The connection parameters.</param>
        EcmClientResult Login(ConnectionParams connection_params);

        /// <summary>
        /// Logs out the current connection.
        /// </summary>
        void Logout();

        /// <summary>
        /// Searches the view.
        /// </summary>
        /// <param name="search_query">The search query.</param>
        EcmClientResult<IList<IndexInfo>> SearchView(SearchQuery search_query);

        /// <summary>
        /// Searches the ECM view.
        /// </summary>
        /// <param name="search_criteria">Combined criteria string for all search fields
        ///                               e.g. Document_Type='*SF97*' AND Date_Received>19970730
        /// </param>
        EcmClientResult<IList<IndexInfo>> SearchView(string search_criteria);

        /// <summary>
        /// Displays the index in the web browser.
        /// </summary>
        /// <param name="view_name_or_index_url">Name of the view or full index URL.</param>
        /// <param name="web_form_type">Type of the browse.</param>
        /// <param name="child_index_level">The child index's ECM level (only required when creating an AddChild web client).</param>
        void ShowIndexInWebBrowser(string view_name_or_index_url, IndexBrowseModes web_form_type, int child_index_level = 1);

        /// <summary>
        /// Uploads the document.
        /// </summary>
        /// <param name="document_id">The document identifier.</param>
        /// <param name="upload_chunk_size">The size of the upload buffer chunk (this should be ECMClient.DEFAULT_CHUNK_SIZE unless a specific chunk size is required).</param>
        /// <param name="create_info">The document's create info.</param>
        /// <param name="document_set_id">The document set identifier.</param>
        /// <param name="document_path">The document path.</param>
        EcmClientResult<DocumentLink> UploadRevision(int document_id, int upload_chunk_size, CreateDocInfo create_info, int document_set_id, string document_path);
    }
}
