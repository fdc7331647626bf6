/*
 * Declares the connector's connection settings and reads their values back into typed properties.
 * SettingDefinitions adds each setting with its label, help text and default, and hides the
 * form-position setting from the editor. Load copies the current values using the same ids. The
 * public constants serve both as setting ids and as the list values that Connector compares in its
 * switches, so any change must stay consistent across both.
 */
namespace PriraTor.Connectors.Microsoft.OneDrive.Client
{
    using System;
    using Microsoft.OneDrive.Library;
    using Sdk.Client;
    using Sdk.Core;
    using Sdk.OAuth;

    partial class Connector
    {
        /// <summary>
        /// Holds one snapshot of setting values. A new instance is created and loaded for each
        /// CreateClient or sign-in.
        /// </summary>
        class Settings
        {
            public const string OAUTH_REGISTRATION = "OAuthRegistration";
            public const string CLIENT_ID = "ClientId";
            public const string CLIENT_SECRET = "ClientSecret";
            public const string REDIRECT_URI = "RedirectUri";
            public const string AUTHORISATION_TYPE = "AuthorisationType";
            public const string AUTHORISATION_TOKEN = "AuthorisationToken";
            /// <summary>
            /// List values are stored in settings and compared by exact string match, so settings
            /// holding other text fall to the default branches in Connector.
            /// </summary>
            public const string IMPLICIT = "Implicit";
            public const string AUTHORIZATION_CODE = "Authorization Code";
            public const string INBUILT = "Inbuilt";
            public const string CUSTOM = "Custom";

            private const string FORM_POSITION = "FormPosition";

            /// <summary>
            /// These arrays are the allowed choices offered by the two list settings.
            /// </summary>
            private static readonly string[] AUTHORISATION_TYPES = { AUTHORIZATION_CODE, IMPLICIT };
            private static readonly string[] OAUTH_REGISTRATIONS = { INBUILT, CUSTOM };

            public string OAuthRegistration { get; private set; }

            public string ClientId { get; private set; }

            public string ClientSecret { get; private set; }

            public Uri RedirectUri { get; private set; }

            public string AuthorisationType { get; private set; }

            public string AuthorisationToken { get; private set; }

            /// <summary>
            /// Kept as the ISetting itself rather than its value, and passed to ClientSession and
            /// to the login window.
            /// </summary>
            public ISetting FormPosition { get; private set; }

            /// <summary>
            /// RedirectUri is parsed with new Uri, which throws for a null, empty or relative
            /// value. CreateClient and OnBrowseSetting catch and log that exception.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                OAuthRegistration = action_settings[OAUTH_REGISTRATION].Value;
                ClientId = action_settings[CLIENT_ID].Value;
                ClientSecret = action_settings[CLIENT_SECRET].Value;
                RedirectUri = new Uri(action_settings[REDIRECT_URI].Value);
                AuthorisationType = action_settings[AUTHORISATION_TYPE].Value;
                AuthorisationToken = action_settings[AUTHORISATION_TOKEN].Value;
                FormPosition = action_settings[FORM_POSITION];
            }

            /// <summary>
            /// Defaults are the Inbuilt registration, Authorization Code and the constant redirect
            /// URL. The sign-in is a browse setting with a Clear button, and FormPosition is added
            /// as text but hidden.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                setting_definitions.AddListSetting(OAUTH_REGISTRATION, "OAuth Registration", "OAuth Registration for the connection to use. A custom registration is required if a different Redirect Uri is needed.",
                    ConnectorEditModes.None, INBUILT, OAUTH_REGISTRATIONS);
                setting_definitions.AddTextSetting(CLIENT_ID, "Client ID", "Client ID of the OAuth application registered for OneDrive");
                setting_definitions.AddPasswordSetting(CLIENT_SECRET, "Client Secret", "Client Secret of the OAuth application registered for OneDrive");
                setting_definitions.AddTextSetting(REDIRECT_URI, "Redirect URI", "Redirect URI (localhost only)", ConnectorTextBoxValidations.None, OneDriveConstants.REDIRECT_URL);
                setting_definitions.AddListSetting(AUTHORISATION_TYPE, "Authorisation Type", "The OAuth authorisation type to use. Use Authorization Code for background tasks (such as Routing) where UI interaction is not possible",
                    ConnectorEditModes.None, AUTHORIZATION_CODE, AUTHORISATION_TYPES);
                setting_definitions.AddBrowseSetting(AUTHORISATION_TOKEN, "OAuth Sign-In", "Sign-in and store authorisation token. User will be prompted to login again once authorisation expires (except for when running PriraTor Server).",
                    ConnectorBrowseButtons.Clear);
                setting_definitions.AddTextSetting(FORM_POSITION, "Authorisation Form Position", "Stores the Authorisation Form size and position");
                setting_definitions[FORM_POSITION].Visible = false;

                return true;
            }
        }
    }
}
