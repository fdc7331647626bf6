/*
 * Plugs an AlraVia Content Server connector into the host SDK. It registers the job, browse and
 * upload actions, declares the connection settings a user fills in, and turns those settings into
 * an authenticated ContentServerClient. SettingDefinitions and CreateClientAsync share the same
 * key constants, so every setting that CreateClientAsync reads is one declared in
 * SettingDefinitions. CreateClientAsync validates the settings into SessionParameters and reuses
 * the one cached Session when its parameters match and it has not expired. Otherwise it may show a
 * logon dialog, then builds and authenticates a new Session, and keeps it only if authentication
 * succeeds.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

using PriraTor.Connectors.AlraVia.ContentServer.Client.Actions;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Cws;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client {
  public class Connector : Sdk.Client.IConnector {

    /// <summary>
    /// These keys are used both to declare settings in SettingDefinitions and to look them up in
    /// CreateClientAsync, so a key must stay identical in both places or the lookup will not find
    /// the declared setting.
    /// </summary>
    private const string SERVER_ADDRESS = "ServerAddress";
    private const string USERNAME = "Username";
    private const string PASSWORD = "Password";
    private const string IMPERSONATE_USER = "ImpersonateUser";
    private const string AUTHENTICATION_MODE = "AuthenticationMode";
    private const string OTDS_SERVICE_URL = "OTDSServiceUrl";
    private const string SERVER_VERSION = "ServerVersion";
    private const string USE_RECORDS_MANAGEMENT = "UseRecordsManagement";
    private const string USE_SECURITY_CLEARANCE = "UseSecurityClearance";

    private const string AUTHENTICATION_ENDPOINT_SUFFIX = "AuthenticationEndpointSuffix";
    private const string DIRECTORY_SERVICES_ENDPOINT_SUFFIX = "OTDirectoryServicesEndpointSuffix";
    private const string CONTENT_SERVICE_ENDPOINT_SUFFIX = "ContentServiceEndpointSuffix";
    private const string DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX = "DocumentManagementEndpointSuffix";
    private const string MEMBER_SERVICE_ENDPOINT_SUFFIX = "MemberServiceEndpointSuffix";
    private const string WORKFLOW_SERVICE_ENDPOINT_SUFFIX = "WorkflowServiceEndpointSuffix";
    private const string RECORDS_MANAGEMENT_ENDPOINT_SUFFIX = "RecordsManagementEndpointSuffix";
    private const string SECURITY_CLEARANCE_ENDPOINT_SUFFIX = "SecurityManagementEndpointSuffix";

    private const string CREDENTIALS_AUTHENTICATION = "Credentials";
    private const string WINDOWS_AUTHENTICATION = "Windows Authentication";
    private const string ALRAVIA_DIRECTORY_SERVICES_AUTHENTICATION = "AlraVia Directory Services";
    /// <summary>
    /// The order here is the order of the Authentication Mode list. Each entry must match a case in
    /// AuthenticationTypeFromName exactly, because the selected text is converted back by string
    /// comparison.
    /// </summary>
    private readonly string[] AUTHENTICATION_TYPES = new string[] { CREDENTIALS_AUTHENTICATION, WINDOWS_AUTHENTICATION, ALRAVIA_DIRECTORY_SERVICES_AUTHENTICATION };

    private const string SERVER_VERSION_970 = "V9.7.0";
    private const string SERVER_VERSION_971 = "V9.7.1";
    private const string SERVER_VERSION_100 = "V10.0";
    private const string SERVER_VERSION_105 = "V10.5";

    /// <summary>
    /// Offered as the Server Version list, but ServerVersionFromName maps only V10.0 and V10.5. Any
    /// other selected value throws when a client is created.
    /// </summary>
    private readonly string[] SERVER_VERSIONS = new string[] { SERVER_VERSION_970, SERVER_VERSION_971, SERVER_VERSION_100, SERVER_VERSION_105 };

    /// <summary>
    /// Holds the single session that last authenticated successfully. CreateClientAsync reuses it,
    /// or invalidates and clears it, so at most one live session is kept per connector instance.
    /// </summary>
    private Session _currentSession;

    public string Id => "AlraVia.ContentServer";

    public string DisplayName => "AlraVia Content Server";

    public string Description => "Connector for AlraVia Content Server using Content Web Services";

    public string DocumentationPath => "PriraTor AlraVia Content Suite User Guide.pdf";

    /// <summary>
    /// Every factory passes this connector to the action it creates, so each action can reach back
    /// to it, for example to call CreateClientAsync.
    /// </summary>
    public void RegisterActions(Sdk.Client.IContext context, Sdk.Client.IConnectorActions actions) {
      actions.RegsiterType<Sdk.Client.Actions.IJobImportDocument, JobImportDocument>(() => new JobImportDocument(this));
      actions.RegsiterType<Sdk.Client.Actions.IJobOutputDocument, JobOutputDocument>(() => new JobOutputDocument(this));
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseCategories>(() => new KfiBrowseCategories(this));
      // Several browse implementations are registered under the same IKfiBrowse interface, one per
      // kind of value that can be browsed.
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseCategoryAttributeValues>(() => new KfiBrowseCategoryAttributeValues(this));
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseClassifications>(() => new KfiBrowseClassifications(this));
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseDocumentsAndFolders>(() => new KfiBrowseDocumentsAndFolders(this));
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseMembers>(() => new KfiBrowseMembers(this));
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseSecurityLevel>(() => new KfiBrowseSecurityLevel(this));
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseSupplementalMarkings>(() => new KfiBrowseSupplementalMarkings(this));
      actions.RegsiterType<Sdk.Client.Actions.IKfiBrowse, KfiBrowseWorkflows>(() => new KfiBrowseWorkflows(this));
      actions.RegsiterType<Sdk.Client.Actions.IUploadDocument, UploadDocument>(() => new UploadDocument(this));
    }

    /// <summary>
    /// Only declares the settings and their defaults and always returns true. Values are read later
    /// in CreateClientAsync.
    /// </summary>
    public bool SettingDefinitions(Sdk.Client.IContext context, Sdk.Client.ISettings setting_definitions) {
      //connection settings
      setting_definitions.AddTextSetting(SERVER_ADDRESS, "Server Address", "Specify the IP address or name of the server.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(USERNAME, "User Name", "Specify the logon name to be used for connecting to the server, or leave blank to prompt for logon credentials.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD, "Specify the logon password to be used for connecting to the server.");
      setting_definitions.AddTextSetting(IMPERSONATE_USER, "Impersonate User", "Impersonate another user.", Sdk.Client.ConnectorTextBoxValidations.None);
      // SelectOnly limits the value to one of AUTHENTICATION_TYPES, with Credentials as the
      // default.
      setting_definitions.AddListSetting(AUTHENTICATION_MODE, "Authentication Mode", "Select the mode to use when authenticating with the server.", Sdk.Client.ConnectorEditModes.SelectOnly, CREDENTIALS_AUTHENTICATION, AUTHENTICATION_TYPES);
      setting_definitions.AddTextSetting(OTDS_SERVICE_URL, "OTDS Service Url", "Enter the AlraVia Directory Services host and port (i.e. http://localhost:8080/) or service url (i.e. http://localhost:8080/otdsws/services/Authentication).", Sdk.Client.ConnectorTextBoxValidations.None);
      // The default is V10.5, which ServerVersionFromName maps to ContentWebServices.
      setting_definitions.AddListSetting(SERVER_VERSION, "Server Version", "Select the version of the server.", Sdk.Client.ConnectorEditModes.SelectOnly, SERVER_VERSION_105, SERVER_VERSIONS);
      setting_definitions.AddCheckBoxSetting(USE_RECORDS_MANAGEMENT, "Records Management", "Enable Records Management module support.", "true", "false", true);
      setting_definitions.AddCheckBoxSetting(USE_SECURITY_CLEARANCE, "Security Clearance", "Enable Security Clearance module support.", "true", "false", true);
      // Each suffix setting may be left blank. CreateClientAsync only overrides a suffix when its
      // value is non-empty, so blank keeps whatever SessionParameters starts with.
      setting_definitions.AddTextSetting(AUTHENTICATION_ENDPOINT_SUFFIX, "Authentication Endpoint Suffix", "Override the Authentication endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(DIRECTORY_SERVICES_ENDPOINT_SUFFIX, "AlraVia Directory Services Endpoint Suffix", "Override the Directory Services endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(CONTENT_SERVICE_ENDPOINT_SUFFIX, "Content Service Endpoint Suffix", "Override the Content Service endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX, "Document Management Endpoint Suffix", "Override the Document Management endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(MEMBER_SERVICE_ENDPOINT_SUFFIX, "Member Service Endpoint Suffix", "Override the Member Service endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(WORKFLOW_SERVICE_ENDPOINT_SUFFIX, "Workflow Service Endpoint Suffix", "Override the Workflow Service endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(RECORDS_MANAGEMENT_ENDPOINT_SUFFIX, "Records Management Endpoint Suffix", "Override the Records Management endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      setting_definitions.AddTextSetting(SECURITY_CLEARANCE_ENDPOINT_SUFFIX, "Security Clearance Endpoint Suffix", "Override the Security Clearance endpoint suffix, or leave blank to use the default.", Sdk.Client.ConnectorTextBoxValidations.None);
      return true;
    }

    /// <summary>
    /// Returns Success with a client, or Error or NotHandled with a null client. Any exception,
    /// including an unsupported version or authentication mode, is caught at the end and turned
    /// into Error.
    /// </summary>
    public async Task<(Sdk.Client.ActionResult, IContentServerClient)> CreateClientAsync(Sdk.Client.IContext context, Sdk.Client.ISettings connection_settings) {

      try {
        // Resolved first because SessionParameters is constructed from the version. An unmapped
        // name throws NotSupportedException here.
        var serverVersion = ServerVersionFromName(connection_settings[SERVER_VERSION].Value);

        Uri serverAddress;
        // A null value becomes an empty string, which fails TryCreate. A relative value such as
        // "server01", which has no scheme, also fails because UriKind.Absolute is required.
        if (!Uri.TryCreate(connection_settings[SERVER_ADDRESS].Value ?? "", UriKind.Absolute, out serverAddress)) {
          context.LogDebugMessage(Sdk.Core.LogLevel.Warning, $"A valid Server Address is required. Value='{connection_settings[SERVER_ADDRESS].Value}'");
          context.LogUserErrorMessage($"A valid Server Address is required. Value='{connection_settings[SERVER_ADDRESS].Value}'");
          return (Sdk.Client.ActionResult.Error, null);
        }

        var sessionParams = new SessionParameters(serverVersion);
        sessionParams.ServerAddress = serverAddress;
        // Throws for a name that is not one of the three constants. Because the list is
        // SelectOnly, this mainly happens with a stored value that no longer matches.
        sessionParams.AuthenticationType = AuthenticationTypeFromName(connection_settings[AUTHENTICATION_MODE].Value);
        sessionParams.Username = context.ReplacePlaceholders(connection_settings[USERNAME].Value);
        // Only the password may resolve secure placeholders. The username and impersonated user
        // are expanded with the default options.
        sessionParams.Password = context.ReplacePlaceholders(connection_settings[PASSWORD].Value, new Sdk.Client.ReplacePlaceholderOptions {
          IncludeSecurePlaceholders = true
        });
        sessionParams.ImpersonateUser = context.ReplacePlaceholders(connection_settings[IMPERSONATE_USER].Value);
        sessionParams.UseRecordsManagement = connection_settings[USE_RECORDS_MANAGEMENT].Checked;
        // These come from the check boxes' Checked state, not from their "true"/"false" text
        // values.
        sessionParams.UseSecurityClearance = connection_settings[USE_SECURITY_CLEARANCE].Checked;

        //service endpoint suffixes
        if (!string.IsNullOrEmpty(connection_settings[AUTHENTICATION_ENDPOINT_SUFFIX].Value))
          sessionParams.AuthenticationEndpointSuffix = (ServiceEndpointSuffix)connection_settings[AUTHENTICATION_ENDPOINT_SUFFIX].Value;
        // Like the authentication suffix above, each endpoint suffix is converted from the setting
        // text by explicit cast only when the text is non-empty.
        if (!string.IsNullOrEmpty(connection_settings[DIRECTORY_SERVICES_ENDPOINT_SUFFIX].Value))
          sessionParams.OTDirectoryServicesEndpointSuffix = (ServiceEndpointSuffix)connection_settings[DIRECTORY_SERVICES_ENDPOINT_SUFFIX].Value;
        if (!string.IsNullOrEmpty(connection_settings[CONTENT_SERVICE_ENDPOINT_SUFFIX].Value))
          sessionParams.ContentServiceEndpointSuffix = (ServiceEndpointSuffix)connection_settings[CONTENT_SERVICE_ENDPOINT_SUFFIX].Value;
        if (!string.IsNullOrEmpty(connection_settings[DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX].Value))
          sessionParams.DocumentManagementEndpointSuffix = (ServiceEndpointSuffix)connection_settings[DOCUMENT_MANAGEMENT_ENDPOINT_SUFFIX].Value;
        if (!string.IsNullOrEmpty(connection_settings[MEMBER_SERVICE_ENDPOINT_SUFFIX].Value))
          sessionParams.MemberServiceEndpointSuffix = (ServiceEndpointSuffix)connection_settings[MEMBER_SERVICE_ENDPOINT_SUFFIX].Value;
        if (!string.IsNullOrEmpty(connection_settings[WORKFLOW_SERVICE_ENDPOINT_SUFFIX].Value))
          sessionParams.WorkflowServiceEndpointSuffix = (ServiceEndpointSuffix)connection_settings[WORKFLOW_SERVICE_ENDPOINT_SUFFIX].Value;
        if (!string.IsNullOrEmpty(connection_settings[RECORDS_MANAGEMENT_ENDPOINT_SUFFIX].Value))
          sessionParams.RecordsManagementEndpointSuffix = (ServiceEndpointSuffix)connection_settings[RECORDS_MANAGEMENT_ENDPOINT_SUFFIX].Value;
        if (!string.IsNullOrEmpty(connection_settings[SECURITY_CLEARANCE_ENDPOINT_SUFFIX].Value))
          sessionParams.SecurityClearanceEndpointSuffix = (ServiceEndpointSuffix)connection_settings[SECURITY_CLEARANCE_ENDPOINT_SUFFIX].Value;

        // Only Credentials and Directory Services set UseLoginPrompt, which is true when no
        // username was given. Windows has no case, so it keeps the value SessionParameters already
        // had.
        switch (sessionParams.AuthenticationType) {
          case AuthenticationTypes.Credentials:
            sessionParams.UseLoginPrompt = string.IsNullOrEmpty(sessionParams.Username);
            break;
          case AuthenticationTypes.AlraViaDirectoryServices:
            Uri otdsServiceUrl;
            // Directory Services also needs an absolute service URL. Without one, the method
            // returns Error before touching any cached session.
            if (!Uri.TryCreate(connection_settings[OTDS_SERVICE_URL].Value ?? "", UriKind.Absolute, out otdsServiceUrl)) {
              context.LogDebugMessage(Sdk.Core.LogLevel.Warning, $"A valid Serice Url is required for AlraVia Directory Services. Value='{connection_settings[OTDS_SERVICE_URL].Value}'");
              context.LogUserErrorMessage($"A valid Serice Url is required for AlraVia Directory Services. Value='{connection_settings[OTDS_SERVICE_URL].Value}'");
              return (Sdk.Client.ActionResult.Error, null);
            }
            sessionParams.OtdsServiceUrl = otdsServiceUrl;
            sessionParams.UseLoginPrompt = string.IsNullOrEmpty(sessionParams.Username);
            break;
        }

        // The check uses the parameters built from the settings, before any logon prompt below
        // fills in a username and password.
        if (_currentSession != null) {
          try {
            // Reuse wraps the existing session in a new ContentServerClient without authenticating
            // again.
            if (_currentSession.SessionParameters.EqualTo(sessionParams) && !_currentSession.HasExpired) {
              context.LogDebugMessage(Sdk.Core.LogLevel.Trace, $"Using existing connection with server {_currentSession.SessionParameters.ServerAddress}");
              var csclient = new ContentServerClient(context, _currentSession);
              return (Sdk.Client.ActionResult.Success, csclient);
            }
          } catch (Exception ex) {
            // A failure while comparing or checking expiry is logged only as a warning. Control
            // then falls through to discarding the session, so a new one is built.
            context.LogException(Sdk.Core.LogLevel.Warning, ex);
          }
          // Reached when the parameters differ, the session has expired or the check threw. The
          // old session is invalidated before the reference is dropped.
          _currentSession.Invalidate();
          _currentSession = null;
        }

        // The username and password typed into the dialog replace any values from the settings.
        // The dialog starts with both fields empty.
        if (sessionParams.UseLoginPrompt) {
          using (LogonPrompt_Form form = new LogonPrompt_Form()) {
            string username = "";
            string password = "";

            var result = form.ShowDialog("Logon Prompt", ref username, ref password);
            if (result == DialogResult.OK) {
              sessionParams.Username = username;
              sessionParams.Password = password;
              sessionParams.UseLoginPrompt = true;
            } else {
              context.LogDebugMessage(Sdk.Core.LogLevel.Trace, "User cancelled login prompt");
              // Cancelling is reported as NotHandled rather than Error, and no user error message
              // is logged.
              return (Sdk.Client.ActionResult.NotHandled, null);
            }
          }
        }

        // The new session is created only after all validation and the prompt have passed, so an
        // early return never leaves a half-built session behind.
        Session session = new Session(sessionParams);
        var client = new ContentServerClient(context, session);

        // ConfigureAwait(false) means the rest of this method may run off the calling context,
        // after the dialog above has already been disposed.
        var authenticationResult = await client.AuthenticateAsync().ConfigureAwait(false);
        if (authenticationResult.Success) {
          // The session is cached only on success. On failure _currentSession stays null, because
          // any earlier session was cleared above.
          _currentSession = session;
          return (Sdk.Client.ActionResult.Success, client);
        } else {
          context.LogUserErrorMessage($"Connect failed. Error = {authenticationResult.ErrorMessage}");
          return (Sdk.Client.ActionResult.Error, null);
        }

      } catch (Exception ex) {
        // The exception is written to the log in full, while the user message carries only
        // ex.Message.
        context.LogException(Sdk.Core.LogLevel.Error, ex);
        context.LogUserErrorMessage($"Create connection failed. Error={ex.Message}");
        return (Sdk.Client.ActionResult.Error, null);
      }

    }

    /// <summary>
    /// Only the V10.0 and V10.5 names map to a server type. Any other input, including null,
    /// reaches the throw.
    /// </summary>
    private static ServerVersions ServerVersionFromName(string input_value) {
      switch (input_value) {
        case SERVER_VERSION_100:
          return ServerVersions.EnterpriseWebServices;
        case SERVER_VERSION_105:
          return ServerVersions.ContentWebServices;
      }

      throw new NotSupportedException($"Server version {input_value} not supported.");
    }

    /// <summary>
    /// Matches the exact display strings from AUTHENTICATION_TYPES. Any other value, including
    /// null, throws NotSupportedException.
    /// </summary>
    private static AuthenticationTypes AuthenticationTypeFromName(string input_value) {
      switch (input_value) {
        case CREDENTIALS_AUTHENTICATION:
          return AuthenticationTypes.Credentials;
        case WINDOWS_AUTHENTICATION:
          return AuthenticationTypes.Windows;
        case ALRAVIA_DIRECTORY_SERVICES_AUTHENTICATION:
          return AuthenticationTypes.AlraViaDirectoryServices;
      }

      throw new NotSupportedException($"Authentication type {input_value} not supported.");
    }

    /// <summary>
    /// Heartbeat, Load and Unload do no work and always report Success. In particular, they neither
    /// check nor release _currentSession.
    /// </summary>
    public Sdk.Client.ActionResult Heartbeat(Sdk.Client.IContext context) {
      return Sdk.Client.ActionResult.Success;
    }

    public Sdk.Client.ActionResult Load(Sdk.Client.IContext context) {
      return Sdk.Client.ActionResult.Success;
    }

    public Sdk.Client.ActionResult Unload(Sdk.Client.IContext context) {
      return Sdk.Client.ActionResult.Success;
    }
  }
}
