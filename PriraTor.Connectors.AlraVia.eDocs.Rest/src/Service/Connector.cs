/*
 * Defines the eDOCS REST connector: its identity, its connection settings, the actions it offers,
 * and the login every action uses. Each action provider is built around this instance and calls
 * GetOrCreateClientAsync, which validates the settings, logs in and returns a new client carrying
 * the session headers and connection info, or a status and message on failure. The caller owns the
 * returned client and must dispose it. CheckUserAuth runs the same login only to test the settings
 * and then discards the client.
 */
using PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using System;
using Authorisation = PriraTor.Connectors.Sdk.Service.Authorisation;
using System.Linq;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service
{
    public class Connector : IConnector
    {
        /// <summary>
        /// Keys shared by SettingDefinitions and GetOrCreateClientAsync; both must use the same
        /// strings.
        /// </summary>
        private const string SERVICE_URL = "ServiceUrl";
        private const string LIBRARY = "Library";
        private const string USER_ID = "UserId";
        private const string PASSWORD = "Password";

        public string Id => "AlraVia.eDocs.Rest";

        public string DisplayName => "AlraVia eDOCS (REST API)";

        public string Description => "Connector for AlraVia eDOCS DM REST API";

        public string DocumentationPath => null;

        public bool Heartbeat(IContext context)
        {
            return true;
        }

        public bool Load(IContext context)
        {
            return true;
        }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each registration supplies a factory that builds a provider bound to this connector;
            // browse and search each have two providers, told apart by their concrete types.
            actions.RegsiterType<Sdk.Service.Actions.IDownload, DownloadDocumentProvider>(() => new DownloadDocumentProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ILookup, ColumnValueLookupProvider>(() => new ColumnValueLookupProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.IBrowse, DocumentBrowseProvider>(() => new DocumentBrowseProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.IBrowse, FolderBrowseProvider>(() => new FolderBrowseProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, DocumentSearchProvider>(() => new DocumentSearchProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.ISearch, FolderSearchProvider>(() => new FolderSearchProvider(this));
            actions.RegsiterType<Sdk.Service.Actions.IUpload, UploadDocumentProvider>(() => new UploadDocumentProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(SERVICE_URL, "Service URL", "The base address of the eDOCS DM REST API (i.e. http://edocs:8000/).", TextBoxValidations.None, "");
            setting_definitions.AddTextSetting(LIBRARY, LIBRARY, "Enter the name of the eDocs DM Library", TextBoxValidations.None, "");
            setting_definitions.AddTextSetting(USER_ID, "User ID", "Enter the User ID to access the eDocs DM Library", TextBoxValidations.None, "");
            setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD, "Enter the password to access the eDocs DM Library", "");
            return true;
        }

        /// <summary>
        /// Returns status, client and message; on success the message is null, on failure the
        /// client is null. No client is kept between calls, each call logs in anew.
        /// </summary>
        internal async Task<(StatusCodes, EdocsClient, string)> GetOrCreateClientAsync(IContext context, ISettings connection_settings)
        {
            try
            {
                // STEP 1 : get service url
                if (!Uri.TryCreate(connection_settings[SERVICE_URL].Value.NonNull(), UriKind.Absolute, out Uri service_url))
                {
                    context.LogDebugMessage(LogLevel.Error, "Service URL is not valid.");
                    return (StatusCodes.Error, null, "Service URL is not valid.");
                }

                // STEP 2 : get library name
                if (string.IsNullOrEmpty(connection_settings[LIBRARY].Value))
                {
                    context.LogDebugMessage(LogLevel.Error, "Library name is required.");
                    return (StatusCodes.Error, null, "Library name is required.");
                }

                // STEP 3 : get credentials
                ConnectData credentials = new ConnectData();
                credentials.Library = connection_settings[LIBRARY].Value;
                credentials.UserId = connection_settings[USER_ID].Value;
                credentials.Password = connection_settings[PASSWORD].Value;

                // STEP 4 : create client
                ClientConfiguration config = new ClientConfiguration(new Uri(service_url.ToString().TrimEnd('/') + "/edocsapi/v1.0/"));
                var client = new EdocsClient(config);

                // STEP 5 : login with client
                context.LogDebugMessage(LogLevel.Trace, $"Connecting to server");
                var connection = await client.ConnectPostAsync(credentials.Library, credentials);
                context.LogDebugMessage(LogLevel.Trace, $"Connected to library {credentials.Library}");
                // Setting the connect response's headers on the client makes later calls carry the
                // session; ConnectionInfo keeps the response so actions can read the library name
                // from it.
                client.SetHeaders(connection.Headers);
                client.ConnectionInfo = connection;

                //STEP 6 : return client
                return (StatusCodes.Success, client, null);
            }
            catch (SwaggerException swagex)
            {
                context.LogException(LogLevel.Info, swagex);
                // Server HTTP codes map to connector statuses: 401 and 403 become Unauthorised,
                // 404 NotFound, 503 ServiceUnavailable and any other code Error, each with the
                // exception message.
                switch (swagex.StatusCode)
                {
                    case 403:
                        return (StatusCodes.Unauthorised, null, swagex.Message);
                    case 404:
                        return (StatusCodes.NotFound, null, swagex.Message);
                    case 503:
                        return (StatusCodes.ServiceUnavailable, null, swagex.Message);
                    case 401:
                        return (StatusCodes.Unauthorised, null, swagex.Message);
                    default:
                        return (StatusCodes.Error, null, swagex.Message);
                }
            }
            catch (Exception ex)
            {
                // Other exceptions, such as network failures, become Error with their message;
                // both catch paths log at Info level.
                context.LogException(LogLevel.Info, ex);
                return (StatusCodes.Error, null, ex.Message);
            }
        }

        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, Authorisation.InteractiveAuthorisationParameters authorisation_parameters)
        {
            // No interactive authorisation flow is offered; credentials come only from the
            // connection settings.
            authorisation_parameters.Type = Authorisation.InteractiveAuthorisationTypes.None;
            return true;
        }

        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation)
        {
            (var status, var client, var message) = Task.Run(() => GetOrCreateClientAsync(context, connection_settings)).GetAwaiter().GetResult();
            // Only the login outcome matters here, so the client, null on failure, is disposed at
            // once.
            client?.Dispose();
            return new ActionResult(status, message);
        }

        public bool Unload(IContext context)
        {
            return true;
        }
    }
}
