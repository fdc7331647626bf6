/*
 * Connector for the payment gateway service: it declares what a connection stores (environment,
 * gateway id, public key, encrypted secret key and a hidden form-position value), registers three
 * browse providers, and answers the browse action of two settings. Settings.SettingDefinitions
 * builds the definitions, and Settings.Load reads them back for one connection, decrypting the
 * secret key. Browsing the secret key prompts for it and stores it encrypted. Browsing the gateway
 * id goes through CreateClient, which needs both keys, then lists the gateways for the user to
 * pick. Heartbeat, Load and Unload do nothing and report success.
 */
using PriraTor.Connectors.Paydock.Library;
using PriraTor.Connectors.Paydock.UI.Views;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using Paydock_dotnet_sdk.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Environment = Paydock_dotnet_sdk.Services.Environment;

namespace PriraTor.Connectors.Paydock.Client
{
    public class Connector : IConnector
    {
        /// <summary>
        /// The constants serve both as setting ids when defining and as keys when loading; the
        /// "SecretKey" and "GatewayId" literals in OnSettingBrowsing must match them.
        /// </summary>
        public class Settings
        {
            public const string ENVIRONMENT = "Environment";
            public const string GATEWAY_ID = "GatewayId";
            public const string PUBLIC_KEY = "PublicKey";
            public const string SECRET_KEY = "SecretKey";
            private const string FORM_POSITION = "FormPosition";

            public Environment Environment { get; private set; }

            /// <summary>
            /// Default Gateway Id
            /// </summary>
            public string GatewayId { get; private set; }

            /// <summary>
            /// Public API Key
            /// </summary>
            public string PublicKey { get; private set; }

            /// <summary>
            /// Secret API Key
            /// </summary>
            public string SecretKey { get; private set; }

            /// <summary>
            /// Holds the setting object itself rather than its Value string.
            /// </summary>
            public ISetting FormPosition { get; private set; }

            /// <summary>
            /// Any failure in parsing the environment or decrypting the key propagates;
            /// CreateClient catches it and returns false.
            /// </summary>
            public void Load(ISettings action_settings)
            {
                Environment = EnvironmentTypes.Parse(action_settings[ENVIRONMENT].Value);
                GatewayId = action_settings[GATEWAY_ID].Value;
                PublicKey = action_settings[PUBLIC_KEY].Value;
                // The stored value is the ciphertext written by OnSettingBrowsing, so it is
                // decrypted before use.
                SecretKey = Security.PasswordEncrypt.DecryptPassword(action_settings[SECRET_KEY].Value);
                FormPosition = action_settings[FORM_POSITION];
            }

            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                // New connections default to the sandbox environment.
                setting_definitions.AddListSetting(
                    ENVIRONMENT, 
                    "Paydock Environment", 
                    "The Environment for the Paydock instance",
                    ConnectorEditModes.None,
                    EnvironmentTypes.SANDBOX,
                    EnvironmentTypes.ENVIRONMENTS);

                setting_definitions.AddBrowseSetting(
                    GATEWAY_ID,
                    "Gateway Id",
                    "",
                    ConnectorBrowseButtons.None,
                    ConnectorEditModes.None);

                setting_definitions.AddTextSetting(
                    PUBLIC_KEY,
                    "Public Key",
                    "");

                setting_definitions.AddBrowseSetting(
                    SECRET_KEY,
                    "Secret Key",
                    "",
                    ConnectorBrowseButtons.None,
                    ConnectorEditModes.None);

                setting_definitions.AddTextSetting(
                    FORM_POSITION,
                    "Authorisation Form Position",
                    "Stores the Authorisation Form size and position");
                // Hidden so users never edit the stored form size and position.
                setting_definitions[FORM_POSITION].Visible = false;
                return true;
            }
        }

        public string Id { get; } = "Paydock";

        public string DisplayName { get; } = "Paydock";

        public string Description { get; } = "Paydock Connector";

        public string DocumentationPath { get; }

        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Each factory builds a new provider and hands it this connector.
            actions.RegsiterType<IKfiBrowse, Actions.AddCustomerBrowseProvider>(() => { return new Actions.AddCustomerBrowseProvider(this); });
            actions.RegsiterType<IKfiBrowse, Actions.AddCardtoVaultBrowseProvider>(() => { return new Actions.AddCardtoVaultBrowseProvider(this); });
            actions.RegsiterType<IKfiBrowse, Actions.GatewayBrowseProvider>(() => { return new Actions.GatewayBrowseProvider(this); });
        }

        /// <summary>
        /// Registers the setting definitions for this connector.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="setting_definitions">The setting definitions.</param>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Subscribes before building the definitions so browse clicks on them reach
            // OnSettingBrowsing.
            setting_definitions.SettingBrowsing += OnSettingBrowsing;
            return Settings.SettingDefinitions(context, setting_definitions);
        }

        /// <summary>
        /// Sets e.NewValue when a value is chosen and e.Cancel otherwise; any exception is logged
        /// and cancels the browse.
        /// </summary>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                switch(e.CurrentSetting.Id)
                {
                    case "SecretKey":
                        {
                            var dialog = new PasswordView();
                            dialog.InputTooltip = "Enter API Key:";

                            // ShowDialog returns a nullable bool, so both false and null count as
                            // a cancel.
                            if(dialog.ShowDialog() == true)
                            {
                                // Stored encrypted; Settings.Load decrypts it again.
                                e.NewValue= Security.PasswordEncrypt.EncryptPassword(dialog.Password);
                            }
                            else
                            {
                                e.Cancel=true;
                            }
                        }
                        break;

                    case "GatewayId":
                        {
                            // Reads the keys from the connection being edited, so both must be set
                            // first. On failure, break skips the cancel below, leaving e.Cancel
                            // and e.NewValue unchanged.
                            if (!CreateClient(e.Context, e.ConnectionSettings, out PaydocksClient client))
                            {
                                break;
                            }
                            // Blocks on the asynchronous call because this event handler is
                            // synchronous.
                            var result = client.GetGatewaysAsync().GetAwaiter().GetResult();
                            if (result.Success)
                            {
                                var gateways = result.Value;
                                // ids and names come from one list in the same order, so a picked
                                // index maps back to its id: with names [A, B], picking index 1
                                // gives ids[1].
                                var ids = gateways.Select(x => x._id).ToList();
                                var names = gateways.Select(x => x.name).ToList();

                                if (e.Context.FormTools.ShowChooseFromListForm("Choose a Gateway", "", names, null, false, out IEnumerable<int> selected_items, null, e.Context.OwnerWindow) == ActionResult.Success)
                                {
                                    // Only the first selected index is used.
                                    e.NewValue = ids[selected_items.First()];
                                    break;
                                }
                            }
                            // Reached when the gateway call failed or the list was dismissed.
                            e.Cancel = true;
                        }
                        break;

                    // Any other setting has no browse action here and is cancelled.
                    default:
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                e.Context.LogException(LogLevel.Debug, ex, true);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true with a client only when both keys are present after loading; otherwise
        /// client stays null, the reason is logged for both debug and the user, and false is
        /// returned.
        /// </summary>
        internal bool CreateClient(IContext context, ISettings connection_settings, out PaydocksClient client)
        {
            client = null;
            try
            {
                var settings = new Settings();
                settings.Load(connection_settings);

                if (string.IsNullOrEmpty(settings.PublicKey))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Public Key '{settings.PublicKey}' is required");
                    context.LogUserErrorMessage($"Public Key '{settings.PublicKey}' is required.");
                    return false;
                }

                // Checked after decryption, so a value that decrypts to empty also fails.
                if (string.IsNullOrEmpty(settings.SecretKey))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Secret Key '{settings.SecretKey}' is required");
                    context.LogUserErrorMessage($"Secret Key '{settings.SecretKey}' is required.");
                    return false;
                }

                context.LogDebugMessage(LogLevel.Info, "Creating PaydocksClient");
                client = new PaydocksClient(context, settings.Environment, settings.PublicKey, settings.SecretKey);
                return true;
            }
            catch (Exception ex)
            {
                // Covers errors from Settings.Load, such as a bad environment or an undecryptable
                // key, as well as from the PaydocksClient constructor.
                context.LogException(LogLevel.Debug, ex, false);
                context.LogUserErrorMessage($"CreateClient Ex: {ex.Message}");
            }
            return false;

        }
    }
}
