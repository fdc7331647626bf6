/*
 * Implements ILapiConnection over SOAP web-service clients built on WCF BasicHttpBinding. Connect
 * builds one client per service endpoint under the server URL and, unless Windows authentication
 * is chosen, signs in once and copies the returned token into a separate token object for each
 * service. Every later call passes its service's token field by ref, so these fields are the
 * shared session state and Connect must succeed before any other member is used. Documents and
 * versions are created in two steps: a context id is requested from the document-management
 * service, then the file is streamed to the content service under that id; downloads use the same
 * pattern in reverse. Members returning bool catch every exception, keep its message for
 * GetErrorMessage and return false, while most members returning objects let exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;

using LivelinkECM.Interfaces;

using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105;
using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.ContentServiceV105;
using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105;
using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV105;
using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
//------------------------------------------------------------------------------
public class Connection_Class : ILapiConnection
   {
   //---------------------------------------------------------------------------
   #region Private Constants
   private const string MODULE_NAME = "ConnectionV10_Class";
   #endregion // Private Constants

   //---------------------------------------------------------------------------
   #region Class Variables
   private AuthenticationClient       _authenticatonHandler;
   /// <summary>
   /// Each service has its own generated OTAuthentication type, so one session token string is held
   /// in five separate objects, one per client; all five are created in Connect and cleared in
   /// Disconnect.
   /// </summary>
   private AuthenticationV105.OTAuthentication     _authenticationToken = null;

   /// <summary>
   /// Client for the content endpoint, the only one built with MTOM encoding; it carries every file
   /// upload and download.
   /// </summary>
   private ContentServiceClient       _contentServiceHandler;
   private ContentServiceV105.OTAuthentication     _contentServiceToken = null;

   /// <summary>
   /// Client for node, version, category and folder calls; it and its token are also handed to
   /// CategoryHelper_Class to fetch attribute-group templates.
   /// </summary>
   private DocumentManagementClient   _documentManagementHandler;
   private DocumentManagementV105.OTAuthentication _documentManagementToken = null;

   private MemberServiceClient        _memberServiceHandler;
   private MemberServiceV105.OTAuthentication      _memberServiceToken = null;

   private WorkflowServiceClient      _workflowServiceHandler;
   private WorkflowServiceV105.OTAuthentication    _workflowServiceToken = null;

   /// <summary>
   /// Session expiry as reported by the authentication service; set only on the username/password
   /// path of Connect and read by IsConnected.
   /// </summary>
   private DateTime?                  _sessionExpiryDate = null;

   /// <summary>
   /// Message of the last caught exception; reset by Initialise and Disconnect, and returned with a
   /// module prefix by GetErrorMessage.
   /// </summary>
   private string                     _lastErrorMessage;
   /// <summary>
   /// Server URL with trailing slashes removed, recorded only after Connect has built every client;
   /// returned by GetSessionInfo.
   /// </summary>
   private string                     _lastHostAddress;

   /// <summary>
   /// True when Connect was called with use_sso; then no sign-in call is made, the bindings carry
   /// Windows credentials and the token objects stay empty.
   /// </summary>
   private bool                       _usingWindowsAuthentication;

   #endregion // Class Variables

   //---------------------------------------------------------------------------
   #region Constructors

   //.........................................................................
   public Connection_Class( ) : base( )
      {
      }

   #endregion Constructors

   //---------------------------------------------------------------------------
   #region Properties

   private MemberService MemberService
      {
      // Exposes the client field as its service-contract type; the other four properties do the
      // same for their own service.
      get { return _memberServiceHandler; }
      }

   private WorkflowService WorkflowService
      {
      get { return _workflowServiceHandler; }
      }

   private DocumentManagement DocumentManagement
      {
      get { return _documentManagementHandler; }
      }

   private ContentService ContentService
      {
      get { return _contentServiceHandler; }
      }

   private Authentication AuthenticationService
      {
      get { return _authenticatonHandler; }
      }

   #endregion Properties

   //---------------------------------------------------------------------------
   #region General
   public void Initialise()
      {
      // Clears only the error text; connection state is set up by Connect.
      _lastErrorMessage = "";
      }

   //.........................................................................
   public void Disconnect()
      {
      // Drops clients and tokens without any call to the server. Afterwards IsConnected returns
      // false on the password path because the token is null; on the Windows path its
      // GetCurrentUser call fails on the null handler and the catch turns that into false.
      _authenticationToken = null;
      _authenticatonHandler = null;

      _contentServiceHandler = null;
      _contentServiceToken = null;

      _documentManagementHandler = null;
      _documentManagementToken = null;

      _memberServiceHandler = null;
      _memberServiceToken = null;

      _workflowServiceHandler = null;
      _workflowServiceToken = null;

      _lastErrorMessage = "";
      }

   //.........................................................................
   private BasicHttpBinding CreateBasicHttpBinding( 
      bool use_ssl, bool use_windows_auth, bool use_mtom_encoding )
      {
      BasicHttpBinding binding = null;

      // Security mode comes from the two flags: SSL with Windows gives Transport with Windows
      // credentials, plain HTTP with Windows gives TransportCredentialOnly, SSL alone gives
      // Transport with no client credential, and neither gives no security. For example an https
      // server with use_sso yields Transport and Windows credentials.
      if ( use_windows_auth )
         {
         if ( use_ssl )
            {
            binding = new BasicHttpBinding( BasicHttpSecurityMode.Transport );
            binding.Security.Transport.ClientCredentialType = 
               HttpClientCredentialType.Windows;
            }
         else
            {
            binding = new BasicHttpBinding( 
               BasicHttpSecurityMode.TransportCredentialOnly );
            binding.Security.Transport.ClientCredentialType = 
               HttpClientCredentialType.Windows;
            }
         }
      else
         {
         if ( use_ssl )
            {
            binding = new BasicHttpBinding( BasicHttpSecurityMode.Transport );
            binding.Security.Transport.ClientCredentialType = 
               HttpClientCredentialType.None;
            }
         else
            {
            binding = new BasicHttpBinding( BasicHttpSecurityMode.None );
            binding.Security.Transport.ClientCredentialType = 
               HttpClientCredentialType.None;
            }
         }


      // MTOM sends binary content as raw MIME parts instead of base64 text; Connect requests it
      // only for the content-service binding. Buffered mode keeps each whole message in memory.
      if ( use_mtom_encoding )
         {
         binding.TransferMode = TransferMode.Buffered;
         binding.MessageEncoding = WSMessageEncoding.Mtom;
         }

      // Every size and reader quota is raised to the Int32 maximum so large file bodies and long
      // node or member lists are not rejected by WCF's much smaller defaults.
      binding.MaxReceivedMessageSize = Int32.MaxValue;
      binding.MaxBufferPoolSize = Int32.MaxValue;
      binding.MaxBufferSize = Int32.MaxValue;
      binding.ReaderQuotas.MaxDepth = Int32.MaxValue;
      binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
      binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
      binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
      binding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

      // Opening and closing get 20 seconds; each send and receive may take up to 5 minutes, which
      // bounds how long one upload, download or call can run.
      binding.OpenTimeout = TimeSpan.FromSeconds( 20 );
      binding.ReceiveTimeout = TimeSpan.FromSeconds( 300 );
      binding.SendTimeout = TimeSpan.FromSeconds( 300 );
      binding.CloseTimeout = TimeSpan.FromSeconds( 20 );

      return binding;
      }

   //.........................................................................
   public bool Connect( string server, uint port, string username, 
      string password, bool use_sso )
      {
      bool result = false;

      try
         {
         // All trailing slashes are removed so that appending '/cws/...' never yields a double
         // slash in the endpoint path.
         server = server.TrimEnd( '/' );
         _usingWindowsAuthentication = use_sso;

         // SSL is decided only by the URL scheme: any server string starting with https, in any
         // letter case, gets a transport-secured binding.
         bool ssl = server.StartsWith( "https", 
            StringComparison.OrdinalIgnoreCase );

         // Fresh token objects are made on every call, so reconnecting discards the previous
         // session's tokens before signing in again.
         _authenticationToken = new AuthenticationV105.OTAuthentication( );
         _contentServiceToken = new ContentServiceV105.OTAuthentication( );
         _documentManagementToken = 
            new DocumentManagementV105.OTAuthentication( );
         _memberServiceToken = new MemberServiceV105.OTAuthentication( );
         _workflowServiceToken = new WorkflowServiceV105.OTAuthentication( );

         if ( ! _usingWindowsAuthentication )
            {
            // The authentication client never uses Windows credentials or MTOM, and it is created
            // only on the username/password path.
            var authBinding = CreateBasicHttpBinding( ssl, false, false );

            _authenticatonHandler = new AuthenticationClient(
               authBinding, new EndpointAddress( 
                     server + "/cws/authentication.svc" ) );

            // AuthenticateUser returns the session token; a rejected sign-in throws, skipping the
            // rest of Connect so the method returns false.
            _authenticationToken.AuthenticationToken =
               _authenticatonHandler.AuthenticateUser( username, 
                  password );

            // Passed by ref so any token the service writes back replaces the held one; the
            // returned expiry is what IsConnected checks.
            _sessionExpiryDate = _authenticatonHandler.GetSessionExpirationDate( 
               ref _authenticationToken );

            // The same token string is copied into each service's own token object, because the
            // generated token types are distinct and one object cannot be shared.
            _memberServiceToken.AuthenticationToken =
               _authenticationToken.AuthenticationToken;
            _contentServiceToken.AuthenticationToken =
               _authenticationToken.AuthenticationToken;
            _documentManagementToken.AuthenticationToken =
               _authenticationToken.AuthenticationToken;
            _workflowServiceToken.AuthenticationToken =
               _authenticationToken.AuthenticationToken;
            }

         // Only the content-service binding uses MTOM; the other three use default text encoding.
         // Every binding follows the same SSL and Windows-authentication choice.
         var contentServiceBinding = CreateBasicHttpBinding( 
            ssl, _usingWindowsAuthentication, true );

         _contentServiceHandler = new ContentServiceClient(
            contentServiceBinding, new EndpointAddress(
                  server + "/cws/contentservice.svc" ) );

         var docmgmtBinding = CreateBasicHttpBinding( 
            ssl, _usingWindowsAuthentication, false );

         _documentManagementHandler = new DocumentManagementClient(
            docmgmtBinding, new EndpointAddress(
                  server + "/cws/documentmanagement.svc" ) );

         var memberBinding = CreateBasicHttpBinding( 
            ssl, _usingWindowsAuthentication, false );

         _memberServiceHandler = new MemberServiceClient(
            memberBinding, new EndpointAddress(
                  server + "/cws/memberservice.svc" ) );

         var workflowBinding = CreateBasicHttpBinding( 
            ssl, _usingWindowsAuthentication, false );

         _workflowServiceHandler = new WorkflowServiceClient(
            workflowBinding, new EndpointAddress(
                  server + "/cws/workflowservice.svc" ) );
                     
         // Recorded only after every client is built, so a failed Connect keeps the previous host
         // address.
         _lastHostAddress = server;
         result = true;
         }
      catch( Exception exc )
         {
         // Any exception, such as a null server string or rejected credentials, becomes a false
         // result with its message kept.
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public bool IsConnected()
      {
      bool result = false;

      try
         {
         // Windows authentication has no expiry to check, so it goes straight to the live check
         // below.
         if ( _usingWindowsAuthentication )
            {
            result = true;
            }
         else if ( _authenticationToken != null )
            {
            if ( _sessionExpiryDate.HasValue )
               {
               // The session counts as valid only if it expires more than one minute from now;
               // e.g. expiry 10:30:00 checked at 10:29:30 is compared with 10:30:30 and gives
               // false.
               result = (_sessionExpiryDate.Value.CompareTo( 
                  DateTime.Now.AddMinutes( 1 ) ) > 0);
               }
            else
               {
               // No expiry was reported, so a token being present is enough to proceed.
               result = true; 
               }
            }

         if ( result )
            {
            // A real round trip to the member service confirms the session; if it throws, the
            // catch makes the result false and records the message.
            GetCurrentUser( );
            result = true;
            }
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }
   #endregion // General

   //---------------------------------------------------------------------------
   #region Private Worker Functions
   //.........................................................................
   private string UploadFileToContentService( string context_id, 
      string file_path )
      {
      // Sends a local file under a context id obtained earlier from the document-management
      // service and returns the service's reply string, which CreateDocument parses as the new
      // node id.
      string result = "";
      // File times, name and length are read from disk and sent with the stream, so the stored
      // content carries the local creation and modification times.
      var fileinfo = new System.IO.FileInfo( file_path );

      // Opened read-only and disposed when the upload returns or throws; a missing file throws
      // here before any upload is attempted.
      using ( var fs = new System.IO.FileStream(
                  file_path, FileMode.Open, FileAccess.Read ) )
         {
         var atts = new FileAtts( );

         atts.CreatedDate = fileinfo.CreationTime;
         atts.ModifiedDate = fileinfo.LastWriteTime;
         atts.FileName = fileinfo.Name;
         atts.FileSize = fileinfo.Length;

         // The token is passed by ref so the call can replace the stored content-service token.
         result = _contentServiceHandler.UploadContent(
            ref _contentServiceToken, context_id, atts, fs );
         }

      return result;
      }

   //.........................................................................
   private void DownloadFileFromContentService( string context_id, 
      string file_path )
      {
      // Expects a context id from GetVersionContentsContext, so it runs only after that request
      // has succeeded.
      using ( Stream stream = _contentServiceHandler.DownloadContent(
               ref _contentServiceToken, context_id ) )
         {
         // FileMode.Create creates the file or overwrites an existing one at the path.
         using ( var writestream = new FileStream( file_path, 
            FileMode.Create, FileAccess.Write ) )
            {
            // Copies in 65536-byte chunks until the service stream ends.
            stream.CopyTo( writestream, 65536 );

            writestream.Close();
            }
         }
      }
   #endregion Private Worker Functions

   //---------------------------------------------------------------------------
   #region Individual Interface Functions

   //.........................................................................
   public bool CreateDocument( int parent_volume_id, int parent_id, 
      string name, string file_path, 
      CategoryValue_Class[] category_values, string description, 
      bool uses_advanced_versioning, ref int new_document_id )
      {
      bool result = false;

      try
         {
         // Stays null when no category values are given, so the document is created without
         // attribute groups.
         DocumentManagementV105.Metadata metadata = null;

         if ( category_values != null )
            {
            metadata = new DocumentManagementV105.Metadata( );
            metadata.AttributeGroups =
               new DocumentManagementV105.AttributeGroup[category_values.Length];

            // The helper receives the document-management client and token so it can fetch each
            // category's attribute-group template from the server.
            var hlpr = new CategoryHelper_Class( );
            hlpr.Initialise( _documentManagementHandler, 
               _documentManagementToken );

            // AttributeGroups keeps the order of category_values: each entry's template is fetched
            // by category id and version, then filled from that entry's values. AddVersion,
            // CreateCompoundDocument and CreateFolder build metadata the same way.
            for( int i = 0; i < category_values.Length; 
                  i++ )
               {
               var dcv = category_values[i];
               DocumentManagementV105.AttributeGroup attval = null;

               hlpr.GetAttributeGroupTemplate( out attval, dcv.ID,
                  dcv.Version );
               hlpr.PopulateAttributeGroupTemplate( ref attval, dcv );

               metadata.AttributeGroups[ i ] = attval;
               }
            }

         // First of two calls: registers name, description, versioning mode and metadata under the
         // parent and returns a context id; the upload below supplies the content.
         string document_context_id = 
            _documentManagementHandler.CreateDocumentContext(
            ref _documentManagementToken, parent_id, name, 
            description, uses_advanced_versioning, metadata );

         string new_document_id_str = 
            UploadFileToContentService( document_context_id, file_path );

         // The upload reply is parsed as the new id; a non-numeric reply throws and the method
         // returns false.
         new_document_id = Int32.Parse( new_document_id_str );

         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public bool AddVersion( Node_Class document, string file_path, 
      CategoryValue_Class[] category_values, string description, 
      bool is_major_version )
      {
      bool result = false;

      try
         {
         DocumentManagementV105.Metadata metadata = null;

         if ( category_values != null )
            {
            metadata = new DocumentManagementV105.Metadata( );
            metadata.AttributeGroups =
               new DocumentManagementV105.AttributeGroup[category_values.Length];

            var hlpr = new CategoryHelper_Class( );
            hlpr.Initialise( _documentManagementHandler, 
               _documentManagementToken );


            for( int i = 0; i < category_values.Length; 
                  i++ )
               {
               var dcv = category_values[i];

               DocumentManagementV105.AttributeGroup attval = null;
               hlpr.GetAttributeGroupTemplate( out attval, dcv.ID,
                  dcv.Version );
               hlpr.PopulateAttributeGroupTemplate( ref attval, dcv );

               metadata.AttributeGroups[ i ] = attval;
               }
            }

         // A major-version context is requested only when the document uses advanced versioning
         // and the caller asked for a major version; e.g. is_major_version true on a document
         // without advanced versioning still goes through AddVersionContext.
         if ( document.UsesAdvancedVersioning && is_major_version )
            {
            var major_context_id =
               _documentManagementHandler.AddMajorVersionContext(
               ref _documentManagementToken,
               document.ID, metadata );

            UploadFileToContentService( major_context_id, file_path );
            }
         else
            {
            var version_context_id = 
               _documentManagementHandler.AddVersionContext(
               ref _documentManagementToken,
               document.ID, metadata );

            UploadFileToContentService( version_context_id, file_path );
            }

         // The upload reply is not read; success means that no call threw.
         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public bool StartWorkflow( int volume_id, int workflow_map_id, 
      int document_id, ref int new_workflow_id )
      {
      bool result = false;

      try
         {
         // The map id is first resolved to a process definition, which CreateProcess takes in
         // place of the id.
         var pd = _workflowServiceHandler.GetProcessDefinition(
            ref _workflowServiceToken, workflow_map_id );

         // The document is the only attachment, widened to long; the process is created with an
         // empty string and null for the remaining arguments.
         var attachments = new long[] { document_id };
         var pi = _workflowServiceHandler.CreateProcess(
            ref _workflowServiceToken, pd, "", attachments, null );

         // The service's process id is cast to int for the interface.
         new_workflow_id = ( int )pi.ProcessID;
         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public Node_Class[] GetSubNodes( Node_Class parent_node )
      {
      Node_Class[] result = null;

      // There is no try/catch here, so service errors reach the caller; a null list from the
      // service gives a null result rather than an empty array.
      var nodes = _documentManagementHandler.ListNodes(
         ref _documentManagementToken, parent_node.ID, false );

      if ( nodes != null )
         {
         result = new Node_Class[ nodes.Length ];

         for( int i = 0; i < nodes.Length; i++ )
            {
            result[ i ] = ConvertNode( nodes[ i ] );
            }
         }

      return result;
      }

   //.........................................................................
   public bool FetchVersion( int document_volume_id, int document_id, 
      int version_id, string file_path )
      {
      bool result = false;

      try
         {
         // Requests a download context for one version of the document, then streams that content
         // to file_path.
         string version_context = 
            _documentManagementHandler.GetVersionContentsContext(
            ref _documentManagementToken, document_id, version_id );

         DownloadFileFromContentService( version_context, file_path );
         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public Member_Class GetMemberByID( int user_id )
      {
      var member = _memberServiceHandler.GetMemberById(
         ref _memberServiceToken, user_id );

      string department = "";
      // Exact type check: only a User gets its department group looked up, which costs a second
      // call; any other member type gets an empty department.
      if ( member.GetType() == typeof(User) )
         {
         var user = (member as User);
         var g = _memberServiceHandler.GetMemberById(
            ref _memberServiceToken, user.DepartmentGroupID );

         department = g.Name;
         }

      return ConvertMember( member, department );
      }

   //.........................................................................
   public Member_Class[] SearchMembers( int group_id, 
      SearchColumn_Enum search_column, string starts_with, 
      bool search_groups )
      {
      var result = ( Member_Class[] ) null;
      var searchopts = new MemberSearchOptions( );

      // Maps the interface's search column onto the service enum; a value outside these four cases
      // leaves Column at its default.
      switch( search_column )
         {
         case SearchColumn_Enum.NAME:
            searchopts.Column = MemberServiceV105.SearchColumn.NAME;
            break;

         case SearchColumn_Enum.FIRST_NAME:
            searchopts.Column = MemberServiceV105.SearchColumn.FIRSTNAME;
            break;

         case SearchColumn_Enum.LAST_NAME:
            searchopts.Column = MemberServiceV105.SearchColumn.LASTNAME;
            break;

         case SearchColumn_Enum.EMAIL:
            searchopts.Column = MemberServiceV105.SearchColumn.MAILADDRESS;
            break;
         }


      searchopts.Filter = search_groups 
         ? MemberServiceV105.SearchFilter.GROUPS 
         : MemberServiceV105.SearchFilter.USERS;

      // group_id 0 searches the whole system; any other id limits the search to that group as a
      // container.
      searchopts.Scope = ( group_id == 0 )
         ? MemberServiceV105.SearchScope.ENTIRESYSTEM
         : MemberServiceV105.SearchScope.CONTAINER;

      // Matches names that start with starts_with, with 100 results per page.
      searchopts.Matching = MemberServiceV105.SearchMatching.STARTSWITH;
      searchopts.PageSize = 100;
      searchopts.GroupID = group_id;
      searchopts.Search = starts_with;


      // The search returns a page handle, and GetSearchResults reads the results for that handle
      // in a single call.
      var page_handle = _memberServiceHandler.SearchForMembers(
         ref _memberServiceToken, searchopts );

      var members = _memberServiceHandler.GetSearchResults(
         ref _memberServiceToken, page_handle );

      if ( members.Members != null )
         {
         result = new Member_Class[ members.Members.Length ];
         string department = "";

         // With a positive group id, that group's name becomes the department of every result;
         // with 0 or a negative id the department stays empty.
         if ( group_id > 0 )
            {
            var m = _memberServiceHandler.GetMemberById(
               ref _memberServiceToken, group_id );
            var user = ( m as Group );
            department = user.Name;
            }

         for( int i = 0; i < members.Members.Length; 
               i++ )
            {
            result[ i ] = ConvertMember(
               members.Members[ i ], department );
            }
         }

      return result;
      }

   //.........................................................................
   public Member_Class[] GetUsers( string domain )
      {
      Member_Class[] result = null;

      // Three calls in order: the signed-in user, that user's department group, then the group's
      // member list; every result gets the group's name as its department.
      var loggedinUser = _memberServiceHandler.GetAuthenticatedUser( 
         ref _memberServiceToken );

      var group = _memberServiceHandler.GetMemberById(
         ref _memberServiceToken, loggedinUser.DepartmentGroupID );

      var members = _memberServiceHandler.ListMembers(
         ref _memberServiceToken, group.ID );

      if ( members != null )
         {
         result = new Member_Class[ members.Length ];

         for( int i = 0; i < members.Length; i++ )
            {
            result[ i ] = ConvertMember( members[ i ], group.Name );
            }
         }

      return result;
      }

   //.........................................................................
   public bool CreateCompoundDocument( int volume_id, int parent_id, 
      string document_name, CategoryValue_Class[] category_values, 
      ref int out_document_id )
      {
      bool result = false;

      const string DOCUMENT_TYPE = "CompoundDoc";

      try
         {
         // The node is built from a server-supplied template for the CompoundDoc type under the
         // parent, given its name and optional metadata, then submitted through CreateNode.
         DocumentManagementV105.Node node_template =
            _documentManagementHandler.GetNodeTemplate(
            ref _documentManagementToken, parent_id, DOCUMENT_TYPE );

         node_template.Name = document_name;

         if ( category_values != null )
            {
            var metadata = new DocumentManagementV105.Metadata( );
            metadata.AttributeGroups =
               new DocumentManagementV105.AttributeGroup[category_values.Length];

            var hlpr = new CategoryHelper_Class( );
            hlpr.Initialise( _documentManagementHandler, 
               _documentManagementToken );

            for( int i = 0; i < category_values.Length; 
                  i++ )
               {
               var dcv = category_values[i];

               DocumentManagementV105.AttributeGroup attval = null;
               hlpr.GetAttributeGroupTemplate( out attval, dcv.ID,
                  dcv.Version );
               hlpr.PopulateAttributeGroupTemplate( ref attval, dcv );

               metadata.AttributeGroups[ i ] = attval;
               }

            node_template.Metadata = metadata;
            }


         // CreateNode returns the stored node, whose ID becomes the new document's id.
         node_template = _documentManagementHandler.CreateNode(
               ref _documentManagementToken, node_template );

         out_document_id = ( int )node_template.ID;
         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public bool CreateFolder( Node_Class parent_node, string folder_name, 
      string folder_icon_path, CategoryValue_Class[] category_values, 
      ref int out_folder_id )
      {
      bool result = false;

      try
         {
         DocumentManagementV105.Metadata metadata = null;

         if ( category_values != null )
            {
            metadata = new DocumentManagementV105.Metadata( );
            metadata.AttributeGroups =
               new DocumentManagementV105.AttributeGroup[category_values.Length];

            var hlpr = new CategoryHelper_Class( );
            hlpr.Initialise( _documentManagementHandler, 
               _documentManagementToken );

            for( int i = 0; i < category_values.Length; 
                  i++ )
               {
               var dcv = category_values[i];

               DocumentManagementV105.AttributeGroup attval = null;
               hlpr.GetAttributeGroupTemplate( out attval, dcv.ID,
                  dcv.Version );
               hlpr.PopulateAttributeGroupTemplate( ref attval, dcv );

               metadata.AttributeGroups[ i ] = attval;
               }
            }

         // The folder is created with an empty description; metadata is null when no category
         // values were given.
         var new_node = _documentManagementHandler.CreateFolder( 
            ref _documentManagementToken, parent_node.ID, folder_name, "",
            metadata );

         out_folder_id = ( int )new_node.ID;
         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public Node_Class GetNode( int node_volume_id, int node_id )
      {
      // There is no catch here, so service errors reach the caller.
      var node = _documentManagementHandler.GetNode(
         ref _documentManagementToken, node_id );

      return ConvertNode( node );
      }

   //.........................................................................
   public Category_Class[] GetNodeCategories( int node_volume_id, 
      int node_id )
      {
      // Throws on every call for this connection type.
      throw new Exception( 
         "GetNodeCategories is not supported for web services." );
      }

   //.........................................................................
   public Category_Class GetCategory( int category_volume_id, 
      int category_id, int category_version )
      {
      // The definition is fetched by category_id alone; the returned Version comes from the
      // definition's key.
      var definition = _documentManagementHandler.GetCategoryDefinition(
         ref _documentManagementToken, category_id );

      var result = new Category_Class( );


      // A definition without attributes returns an empty Category_Class with no name, id or
      // version set.
      if ( definition.Attributes != null )
         {
         result.Name = definition.DisplayName;
         result.ID = ( int )definition.ID;

         // The version is the part of the key after the first dot; e.g. a key 'X.3' yields version
         // 3.
         var splits = definition.Key.Split( new[] { '.' } );
         result.Version = Int32.Parse( splits[ 1 ] );

         int max_attribs = definition.Attributes.Length;
         result.Attributes = new Attribute_Class[max_attribs];

         for( int attribindex = 0; attribindex < max_attribs; 
               attribindex++ )
            {
            DocumentManagementV105.Attribute cat_attrib =
               definition.Attributes[ attribindex ];

            var attrib = new Attribute_Class( );

            // Dispatches on each attribute's runtime type name; types not listed keep the
            // Attribute_Class defaults for Type and Values, and a SetAttribute throws out of the
            // whole method.
            switch( cat_attrib.GetType().Name )
               {
               case "BooleanAttribute":
                  {
                  var av = ( DocumentManagementV105.BooleanAttribute ) 
                     cat_attrib;

                  attrib.Values = av.Values;
                  attrib.Type = AttributeType_Enum.BOOLEAN;
                  }
                  break;

               case "DateAttribute":
                  {
                  var av = ( DocumentManagementV105.DateAttribute ) cat_attrib;

                  // A date attribute with a list of valid values becomes an enumerated date,
                  // otherwise a free date/time; integer, real and string attributes follow the
                  // same rule.
                  attrib.Type = av.ValidValues == null
                     ? AttributeType_Enum.DATE_TIME 
                     : AttributeType_Enum.DATE_ENUM;

                  attrib.ValidValues = av.ValidValues;
                  attrib.Values = av.Values;
                  // ShowTime is true only when the service sent a value and that value is true.
                  attrib.ShowTime = ( av.ShowTime.GetValueOrDefault() 
                     && av.ShowTime.HasValue );
                  }
                  break;

               case "IntegerAttribute":
                  {
                  var av = ( DocumentManagementV105.IntegerAttribute ) cat_attrib;
                  attrib.Type = (av.ValidValues == null) 
                     ? AttributeType_Enum.INTEGER
                     : AttributeType_Enum.INTEGER_ENUM;

                  attrib.ValidValues = av.ValidValues;
                  attrib.Values = av.Values;
                  }
                  break;

               case "MultiLineAttribute":
                  {
                  var av = ( DocumentManagementV105.MultiLineAttribute ) 
                     cat_attrib;
                  attrib.Type = AttributeType_Enum.LongText;
                  attrib.Columns = av.Columns.Value;
                  attrib.Rows = av.Rows.Value;
                  attrib.Values = av.Values;
                  }
                  break;

               case "RealAttribute":
                  {
                  var av = ( DocumentManagementV105.RealAttribute ) cat_attrib;
                  attrib.Type = av.ValidValues == null 
                     ? AttributeType_Enum.REAL
                     : AttributeType_Enum.REAL_ENUM;

                  attrib.ValidValues = av.ValidValues;
                  attrib.Values = av.Values;
                  }
                  break;

               case "StringAttribute":
                  {
                  var av = ( DocumentManagementV105.StringAttribute ) 
                     cat_attrib;
                  attrib.Type = av.ValidValues == null 
                     ? AttributeType_Enum.STRING
                     : AttributeType_Enum.STRING_ENUM;

                  attrib.ValidValues = av.ValidValues;
                  // Missing display and maximum lengths become 0.
                  attrib.DisplayLength = av.DisplayLength.HasValue
                     ? av.DisplayLength.Value : 0;
                  attrib.Length = av.MaxLength.HasValue
                     ? av.MaxLength.Value : 0;

                  attrib.Values = av.Values;
                  }
                  break;

               case "UserAttribute":
                  {
                  var av = ( DocumentManagementV105.UserAttribute ) cat_attrib;
                  attrib.Type = AttributeType_Enum.UserGroup;
                  attrib.ValidValues = av.ValidValues;

                  attrib.AllowGroups = av.AllowGroups.Value;
                  attrib.Values = av.Values;
                  }
                  break;

               case "SetAttribute":
                  throw new Exception( "SetAttribute is not supported" );
               }

            attrib.DisplayName = cat_attrib.DisplayName;
            // Required is false unless the service sent true.
            attrib.Required = ( cat_attrib.Required.GetValueOrDefault()
         && cat_attrib.Required.HasValue );

            // Both counts are read with .Value, so each attribute must carry them or the read
            // throws.
            attrib.MaxValues = cat_attrib.MaxValues.Value;
            attrib.MinValues = cat_attrib.MinValues.Value;


            result.Attributes[ attribindex ] = attrib;
            }
         }

      return result;
      }

   //.........................................................................
   public bool DeleteNode( int object_volume_id, int object_id )
      {
      bool result = false;

      try
         {
         // Deletes by object id; any service error becomes a false result.
         _documentManagementHandler.DeleteNode(
            ref _documentManagementToken, object_id );
         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public SessionInfo_Class GetSessionInfo()
      {
      // Pairs the sign-in token with the host from the last successful Connect.
      return new SessionInfo_Class( _authenticationToken.AuthenticationToken,
         _lastHostAddress );
      }

   //.........................................................................
   public Member_Class GetCurrentUser()
      {
      // Two calls: the signed-in user, then that user's department group for the department name.
      // IsConnected uses this as its live session check.
      var user = _memberServiceHandler.GetAuthenticatedUser(
         ref  _memberServiceToken );

      var g = _memberServiceHandler.GetMemberById(
         ref _memberServiceToken, user.DepartmentGroupID );

      return ConvertMember( user, g.Name );
      }

   //.........................................................................
   public Node_Class GetWorkspacesInfo( WorkspaceType_Enum workspace_type )
      {
      Node_Class result = null;
      DocumentManagementV105.Node node = null;

      // Each workspace kind maps to a root-node name known to the service; any other value returns
      // null without a call.
      switch( workspace_type )
         {
         case WorkspaceType_Enum.CATEGORIES:
            node = _documentManagementHandler.GetRootNode(
               ref _documentManagementToken, "CategoriesWS" );
            result = ConvertNode( node );
            break;

         case WorkspaceType_Enum.ENTERPRISE:
            node = _documentManagementHandler.GetRootNode(
               ref _documentManagementToken, "EnterpriseWS" );
            result = ConvertNode( node );
            break;

         case WorkspaceType_Enum.PERSONAL:
            node = _documentManagementHandler.GetRootNode(
               ref _documentManagementToken, "PersonalWS" );
            result = ConvertNode( node );
            break;
         }

      return result;
      }

   //.........................................................................
   public string GetErrorMessage()
      {
      // Prefixes the module name, giving 'ConnectionV10_Class: ' followed by the last error, or
      // nothing after the colon when none was kept.
      return string.Format( "{0}: {1}", MODULE_NAME, _lastErrorMessage );
      }
   #endregion Individual Interface Functions

   //---------------------------------------------------------------------------
   #region Worker Functions

   //.........................................................................
   private Member_Class ConvertMember( Member member, string department )
      {
      // Group and user are told apart by the Type string, and only members with Type 'User' are
      // cast to User and get name, email and department.
      var result = new Member_Class( );

      // Service ids are cast to int for the interface types.
      result.ID = ( int )member.ID;
      result.UserName = member.DisplayName;
      result.IsGroup = ( member.Type == "Group" );

      if ( member.Type == "User" )
         {
         var user = ( User ) member;
         result.LastName = user.LastName;
         result.FirstName = user.FirstName;
         result.Email = user.Email;
         result.Department = department;
         }

      return result;
      }

   //.........................................................................
   private Node_Class ConvertNode( DocumentManagementV105.Node node )
      {
      var result = new Node_Class( );

      result.Name = node.Name;
      result.ID = ( int )node.ID;
      // Catalog is read with .Value and cast straight to DisplayType_Enum, so its numbers must
      // match that enum's values.
      result.Display = ( DisplayType_Enum )node.Catalog.Value;
      // Any node with container info counts as a container, whatever its type.
      result.Container = ( node.ContainerInfo != null );
      // Type strings not listed below leave the sub-type at INVALID_NODE_TYPE.
      result.SubType = NodeType_Enum.INVALID_NODE_TYPE;

      // Workspace roots, folders and the GenericNode:133 type all map to FOLDER.
      switch( node.Type )
         {
         case "CategoryWS":
         case "GenericNode:133":
            result.SubType = NodeType_Enum.FOLDER;
            break;

         case "EnterpriseWS":
            result.SubType = NodeType_Enum.FOLDER;
            break;

         case "PersonalWS":
            result.SubType = NodeType_Enum.FOLDER;
            break;

         case "Folder":
            result.SubType = NodeType_Enum.FOLDER;
            break;

         case "Document":
            result.SubType = NodeType_Enum.GENERIC_DOCUMENT;
            break;

         case "CompoundDoc":
            result.SubType = NodeType_Enum.COMPOUND_DOCUMENT;
            break;

         case "Alias":
            result.SubType = NodeType_Enum.SHORTCUT_FOLDER;
            break;

         case "Category":
            result.SubType = NodeType_Enum.CATEGORY;
            break;

         case "CategoryFolder":
            result.SubType = NodeType_Enum.CATEGORY_FOLDER;
            break;

         case "WFMap":
            result.SubType = NodeType_Enum.WORKFLOW_MAP;
            break;

         case "Project":
            result.SubType = NodeType_Enum.PROJECT_NODE_TYPE;
            break;

         case "TransactionBinder":
            result.SubType = NodeType_Enum.EMAIL;
            break;
         }

      result.VolumeId = ( int )node.VolumeID;
      result.PermCreateNode = node.Permissions.AddItemsPermission;
      result.PermDelete = node.Permissions.DeletePermission;
      result.PermSee = node.Permissions.SeePermission;
      result.PermSeeContents = node.Permissions.SeeContentsPermission;
      // No icon name is supplied through this connection.
      result.Gif = "";

      // Version data is read only for plain documents; compound documents and all other types keep
      // the defaults.
      if ( result.SubType == NodeType_Enum.GENERIC_DOCUMENT )
         {
         result.VersionNum = ( int ) node.VersionInfo.VersionNum;
         result.UsesAdvancedVersioning = 
            node.VersionInfo.AdvancedVersionControl;

         if ( node.VersionInfo.Versions != null 
         && node.VersionInfo.Versions.Length > 0 )
            {
            // The last entry in Versions is taken as the current one; e.g. three versions give
            // index 2.
            int currentVersion = node.VersionInfo.Versions.Length - 1;
            var version = node.VersionInfo.Versions[ currentVersion ];

            result.FileType = version.FileType;
            result.Major = ( int ) version.VerMajor;
            result.Minor = ( int ) version.VerMinor;
            }
         }

      return result;
      }

   //.........................................................................
   public bool UpdateNickname( int volume_id, int node_id, string nickname )
      {
      bool result = false;

      try
         {
         // Read-modify-write: the full node is fetched, only its nickname is changed, and it is
         // sent back, so every other field returns to the server as it was received.
         var node = _documentManagementHandler.GetNode(
            ref _documentManagementToken, node_id );

         node.Nickname = nickname;

         _documentManagementHandler.UpdateNode(
            ref _documentManagementToken, node );
         result = true;
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = false;
         }

      return result;
      }

   //.........................................................................
   public Node_Class GetNodeByName( Node_Class parent_node, 
      string node_name )
      {
      Node_Class result = null;

      // Unlike GetNode, errors are caught here: a call that throws gives null with its message
      // kept, and a null reply from the service also gives null.
      try
         {
         var node = _documentManagementHandler.GetNodeByName( 
            ref _documentManagementToken, parent_node.ID, node_name );

         if ( node != null )
            {
            result = ConvertNode( node );
            }
         }
      catch( Exception exc )
         {
         _lastErrorMessage = exc.Message;
         result = null;
         }

      return result;
      }
   #endregion // Worker Functions

   //---------------------------------------------------------------------------
   }
//------------------------------------------------------------------------------
}
