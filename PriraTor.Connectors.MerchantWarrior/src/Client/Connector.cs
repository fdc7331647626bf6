/*
 * Defines the Merchant Warrior connector for the SDK: it declares three connection settings
 * (service address, merchant UUID, API key), opens a password dialog when the API key setting is
 * browsed, registers the add-card browse action and builds a TokenPaymentsClient from saved
 * settings. The API key is stored encrypted: OnSettingBrowsing encrypts what the dialog returns,
 * and CreateClient decrypts it before checking it. CreateClient reads the settings by the same
 * constant ids that SettingDefinitions adds. Heartbeat, Load and Unload do no work and report
 * Success.
 */
using System;
using System.Security.Cryptography;
using PriraTor.Connectors.MerchantWarrior.Client.Actions;
using PriraTor.Connectors.MerchantWarrior.Library;
using PriraTor.Connectors.MerchantWarrior.Security;
using PriraTor.Connectors.MerchantWarrior.UI.Views;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MerchantWarrior.Client
{
    public class Connector : IConnector
    {
        /// <summary>
        /// These ids are shared by SettingDefinitions, OnSettingBrowsing and CreateClient; changing
        /// one value changes the lookup key in all three.
        /// </summary>
        private const String SERVICE_ADDRESS = "ServiceAddress";
        private const String MERCHANT_UUID = "MerchantUuid";
        private const String API_KEY = "ApiKey";

        public String Id { get; } = "MerchantWarrior";

        public String DisplayName { get; } = "Merchant Warrior";

        public String Description { get; } = "Merchant Warrior connector for card tokenistation";

        public String DocumentationPath { get; }

        public ActionResult Heartbeat(IContext context)
        {
            return ActionResult.Success;
        }

        public ActionResult Load(IContext context)
        {
            return ActionResult.Success;
        }

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // The factory passes this connector, so the provider can call the internal
            // CreateClient.
            actions.RegsiterType<IKfiBrowse, AddCardBrowseProvider>(() => new AddCardBrowseProvider(this));
        }

        public Boolean SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Only the service address is given a default value here.
            setting_definitions.AddTextSetting(SERVICE_ADDRESS, "Service Address", "", ConnectorTextBoxValidations.None, "https://api.merchantwarrior.com/");
            setting_definitions.AddTextSetting(MERCHANT_UUID, "Merchant UUID", "");
            setting_definitions.AddBrowseSetting(API_KEY, "API Key", "", ConnectorBrowseButtons.NONE, ConnectorEditModes.PASSWORD);
            // The handler is attached to the same settings object that defines the API key, so
            // browsing that setting reaches OnSettingBrowsing.
            setting_definitions.SettingBrowsing += OnSettingBrowsing;

            return true;
        }

        private void OnSettingBrowsing(Object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                // Only the API key is handled; a browse on any other setting leaves NewValue and
                // Cancel untouched.
                if (e.CurrentSetting.Id == API_KEY)
                {
                    PasswordView dialog = new PasswordView();
                    dialog.InputTooltip = "Enter API Key:";
                    // ShowDialog returns a nullable bool, so both false and null count as a
                    // cancel.
                    if (dialog.ShowDialog() == true)
                    {
                        // The plain key is never stored; only the encrypted string becomes the
                        // setting value, and CreateClient reverses it with DecryptPassword.
                        e.NewValue = PasswordEncrypt.EncryptPassword(dialog.Password);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the dialog or in encryption is logged and ends with the browse
                // cancelled.
                e.Context.LogException(LogLevel.Error, ex, true);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns false with client left null when any setting is invalid, so callers must check
        /// the result before using client.
        /// </summary>
        internal Boolean CreateClient(IContext context, ISettings connection_settings, out TokenPaymentsClient client)
        {
            client = null;

            String service_address = connection_settings[SERVICE_ADDRESS].Value;
            String merchant_uuid = connection_settings[MERCHANT_UUID].Value;
            // Decryption runs before the empty check, so that check applies to the decrypted text.
            String api_key = PasswordEncrypt.DecryptPassword(connection_settings[API_KEY].Value);

            if (!Uri.TryCreate(service_address, UriKind.Absolute, out Uri base_address))
            {
                context.LogDebugMessage(LogLevel.Trace, $"Service address '{service_address}' is not a valid URI");
                context.LogUserErrorMessage($"Service address '{service_address}' is not a valid URI.");
                return false;
            }

            // The checks run in the order address, UUID, key, and the first failure returns, so
            // each call reports at most one error.
            if (String.IsNullOrEmpty(merchant_uuid))
            {
                context.LogDebugMessage(LogLevel.Trace, $"Merchant UUID '{merchant_uuid}' is required");
                context.LogUserErrorMessage($"Merchant UUID '{merchant_uuid}' is required.");
                return false;
            }

            if (String.IsNullOrEmpty(api_key))
            {
                context.LogDebugMessage(LogLevel.Trace, $"API Key '{api_key}' is required");
                context.LogUserErrorMessage($"API Key '{api_key}' is required.");
                return false;
            }

            context.LogDebugMessage(LogLevel.Info, "Creating TokenPaymentsClient");
            client = new TokenPaymentsClient(context, base_address, merchant_uuid, api_key);
            return true;
        }

        public ActionResult Unload(IContext context)
        {
            return ActionResult.Success;
        }
    }
}
