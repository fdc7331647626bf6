/*
 * Connects the platform to Microsoft OneDrive through OAuth 2 and the Graph client. The platform
 * reads setting definitions and interactive sign-in parameters from it, then passes the stored
 * authorisation back into CreateClient. CreateClient builds an authenticated client from that
 * authorisation and the saved settings, and it is shared by CheckUserAuth and by the download,
 * browse and upload providers, which each get this instance. Failures come back as ActionResult
 * statuses rather than exceptions, except in InteractiveAuthorisationParameters.
 */
using System;


using System.Net;


using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.Sdk.Service.Authorisation;

using PriraTor.Connectors.Microsoft.OneDrive.Library;
using PriraTor.Connectors.Microsoft.OneDrive.Service.Actions;

using Microsoft.Graph;


namespace PriraTor.Connectors.Microsoft.OneDrive.Service
{
    internal class Connector : IConnector
    {
        public string Id { get; } = "Microsoft.OneDrive";
        public string DisplayName { get; } = "Microsoft OneDrive";
        public string Description { get; } = "Microsoft OneDrive Connector";

        /// <summary>
        /// Holds the three connection values, read by key from the platform's settings collection;
        /// the constants keep definition and lookup on the same keys.
        /// </summary>
        private class Settings
        {
            public const string CLIENT_ID = "ClientId";
            public const string CLIENT_SECRET = "ClientSecret";
            public const string REDIRECT_URI = "RedirectUri";

            public string ClientId { get; private set; }
            public string ClientSecret { get; private set; }
            public Uri RedirectUri { get; private set; }

            /// <summary>
            /// Must run before any property is read, since the properties stay null until then; an
            /// empty or malformed redirect value makes the Uri constructor throw.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                ClientId = action_settings[CLIENT_ID].Value;
                ClientSecret = action_settings[CLIENT_SECRET].Value;
                RedirectUri = new Uri(action_settings[REDIRECT_URI].Value);
            }

            /// <summary>
            /// Declares the settings the platform shows the user, with the redirect URI defaulting
            /// to the connector's constant and the other two starting empty.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                setting_definitions.AddTextSetting(CLIENT_ID, "Client ID", "Client ID of the OAuth application registered for OneDrive", TextBoxValidations.None, "");
                setting_definitions.AddPasswordSetting(CLIENT_SECRET, "Client Secret", "Client Secret of the OAuth application registered for OneDrive", "");
                setting_definitions.AddTextSetting(REDIRECT_URI, "Redirect URI", "Redirect URI (localhost only)", TextBoxValidations.None, OneDriveConstants.REDIRECT_URL);

                return true;
            }
        }

        /// <summary>
        /// Each factory captures this connector, so every provider reaches CreateClient and the
        /// shared settings through it.
        /// </summary>
        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            actions.RegsiterType<Sdk.Service.Actions.IDownload, DocumentDownloadProvider>(() => { return new DocumentDownloadProvider(this); });
            actions.RegsiterType<Sdk.Service.Actions.IBrowse, DocumentAndFolderBrowseProvider>(() => { return new DocumentAndFolderBrowseProvider(this); });
            actions.RegsiterType<Sdk.Service.Actions.IUpload, UploadDocumentProvider>(() => { return new UploadDocumentProvider(this); });
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions) => Settings.SettingDefinitions(context, setting_definitions);

        /// <summary>
        /// Returns the status and hands the client back through the out parameter, which stays null
        /// on any failure path, so callers must check the status before using it.
        /// </summary>
        internal ActionResult CreateClient(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, out IOneDriveClient client)
        {
            client = null;

            try
            {
                // Stops early with Unauthorised when no interactive sign-in was done, before any
                // settings are read or network calls made.
                if (client_authorisation.Type == InteractiveAuthorisationTypes.None)
                {
                    context.LogDebugMessage(LogLevel.Warning, "OAuth sign-in is required to perform this operation.");
                    return new ActionResult(StatusCodes.Unauthorised, "OAuth sign-in is required to perform this operation.");
                }

                var settings = new Settings();
                settings.Load(connection_settings);

                var oauth_client = new OAuthClient
                {
                    ClientId = settings.ClientId,
                    ClientSecret = settings.ClientSecret,
                    RedirectUri = settings.RedirectUri,
                    Scope = OneDriveConstants.SCOPES,
                };
                // The token store is built from the stored authorisation, so the session uses the
                // tokens gathered during interactive sign-in.
                var token_store = new ServiceTokenStore(client_authorisation);
                context.LogDebugMessage(LogLevel.Debug, "Creating session: ClientId='" + oauth_client.ClientId + "'");
                var session = new ServiceSession(context, oauth_client, token_store);
                client = new OneDriveClient(context, session, true);
                // Blocks the calling thread until the async connect finishes, because this method
                // and its callers are synchronous.
                var client_connect_result = client.ConnectAsync().GetAwaiter().GetResult();

                if (client_connect_result.Success)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Connection successful");
                    return new ActionResult(StatusCodes.Success);
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Warning, "Unable to connect to Microsoft OneDrive. Status: " + client_connect_result.ErrorMessage);

                    return new ActionResult(StatusCodes.Error, "Connection unsuccessful");
                }
            }
            catch (Exception e)
            {
                // Any exception, including a bad redirect URI from Load, becomes an Error result
                // carrying the exception message instead of propagating.
                context.LogException(LogLevel.Error, e, false);
                context.LogDebugMessage(LogLevel.Error, "CreateClient Ex: " + e.Message);
                return new ActionResult(StatusCodes.Error, e.Message);
            }
        }

        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
        {
            try
            {
                // Reuses CreateClient so the sign-in check and the real actions build the client
                // the same way.
                var result = CreateClient(context, connection_settings, client_authorisation, out var client);

                // Passes the result through unchanged, so a missing sign-in still reports
                // Unauthorised rather than a generic error.
                if (result.Status != StatusCodes.Success)
                {
                    return result;
                }

                context.LogDebugMessage(LogLevel.Debug, "Attempting to get root folder");

                // A live call, logged as fetching the root folder, proves the tokens work beyond
                // the connect step.
                var res = client.GetFileAsync(null, null).GetAwaiter().GetResult();

                return res.Success
                    ? new ActionResult(StatusCodes.Success)
                    : new ActionResult(StatusCodes.Error, res.ErrorMessage);
            }
            catch (OneDriveClientException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
            {
                // The exception filter sends only HTTP 401 failures here, so the platform sees
                // them as needing re-authorisation; every other exception falls to the generic
                // Error branch.
                return new ActionResult(StatusCodes.Unauthorised, e.Message);
            }
            catch (Exception e)
            {
                return new ActionResult(StatusCodes.Error, e.Message);
            }
        }

        /// <summary>
        /// Unlike CreateClient, exceptions from loading settings are not caught here and reach the
        /// caller.
        /// </summary>
        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
        {
            var settings = new Settings();
            settings.Load(connection_settings);

            // Describes an authorisation-code flow whose endpoints come from constants and whose
            // client values come from the saved settings; scopes are joined with single spaces, so
            // scopes "a" and "b" become "a b".
            authorisation_parameters.Type = InteractiveAuthorisationTypes.OAuth2;
            authorisation_parameters.OAuth2 = new OAuth2AuthorisationParameters
            {
                AuthorizationEndpointUri = new Uri(OneDriveConstants.AUTHORISATION_ENDPOINT),
                TokenEndpointUri = new Uri(OneDriveConstants.TOKEN_ENDPOINT),
                RedirectUri = settings.RedirectUri,
                ClientId = settings.ClientId,
                ClientSecret = settings.ClientSecret,
                Scope = String.Join(" ", OneDriveConstants.SCOPES),
                GrantType = OAuth2GrantTypes.AuthorizationCode,
            };

            return true;
        }

        /// <summary>
        /// Heartbeat, Load and Unload hold no state here and always report success.
        /// </summary>
        public bool Heartbeat(IContext context) => true;

        public bool Load(IContext context) => true;

        public bool Unload(IContext context) => true;
    }
}
