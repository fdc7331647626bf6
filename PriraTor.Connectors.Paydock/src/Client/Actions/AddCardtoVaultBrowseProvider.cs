/*
 * Vaults a payment card through the Paydock client and hands the returned vault token back to the
 * host as the field's only display value. The nested Settings class declares three text settings,
 * then at run time reads them, replaces placeholders in them and checks them before any request is
 * built. ShowBrowseDialog loads and checks the settings, creates a client from the connection
 * settings, and sends the vault request only when the field has no value yet. Every exception,
 * including a failed settings check, ends in a logged Failure rather than escaping to the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Paydock.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using Paydock_dotnet_sdk.Models;

namespace PriraTor.Connectors.Paydock.Client.Actions
{
    [ActionDescriptor("AddCardtoVault", "Add Card to Vault", Description = "Add a new Card to the Vault and return a token.")]
    class AddCardtoVaultBrowseProvider : IKfiBrowse
    {
        /// <summary>
        /// Supplies the Paydock client for each dialog call, built from that call's connection
        /// settings.
        /// </summary>
        private readonly Connector _connector;

        public AddCardtoVaultBrowseProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The field is filled only through ShowBrowseDialog, which is why GetFieldValues above
        /// throws.
        /// </summary>
        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.BrowseDialogOnly;
            return ActionResult.Success;
        }

        /// <summary>
        /// Registers the card name, number and expiry settings held in the nested Settings class.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return Settings.SettingDefinitions(context, setting_definitions);
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // Settings are loaded first, so a bad card name, number or expiry throws and
                // reaches the catch before any client is created.
                var settings = new Settings();
                settings.Load(context, kfi_field_settings);

                if (!_connector.CreateClient(context, connection_settings, out var client))
                    return ActionResult.Failure;

                // The card is only vaulted when the list is empty or holds nothing but null or
                // empty strings; an existing token, or a null list, ends in Cancel, so a stored
                // token is not replaced by a new one.
                if (display_values != null && (display_values.Count() == 0 || display_values.All(x => String.IsNullOrEmpty(x))))
                {
                    // Blocks on the async call; GetResult rethrows the original exception rather
                    // than an AggregateException, so the catch below sees it directly.
                    var result = client.AddCardtoVaultAsync(settings.CreateVaultRequest()).GetAwaiter().GetResult();

                    if(result.Success)
                    {
                        var data = result.Value.resource.data;
                        context.LogDebugMessage(LogLevel.Info, $"Response Code = '{result.Value.status}'");
                        context.LogDebugMessage(LogLevel.Info, $"Vault Token = '{data.vault_token}'");
                        context.LogDebugMessage(LogLevel.Info, $"Card Number = '{data.card_number_last4}'");

                        // Clears the list first so the token is the single value the host keeps.
                        display_values.Clear();
                        display_values.Add(data.vault_token);
                        return ActionResult.Success;
                    }

                    context.LogDebugMessage(LogLevel.Warning, result.ErrorMessage);
                    context.LogUserErrorMessage($"Add card failed - {result.ErrorMessage}.");
                    return ActionResult.Failure;
                }

                return ActionResult.Cancel;
            }
            catch(Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"Add card error - {ex.Message}");
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Holds the card details for one dialog call, after placeholder replacement and
        /// validation.
        /// </summary>
        private class Settings
        {
            private const string CARD_NAME = "CardName";
            private const string CARD_NUMBER = "CardNumber";
            private const string EXPIRY_DATE = "ExpiryDate";

            public string CardName { get; private set; }

            public string CardNumber { get; private set; }

            public string ExpiryDate { get; private set; }

            public string ExpiryDateMonth { get; private set; }

            public string ExpiryDateYear { get; private set; }

            /// <summary>
            /// Each value is placeholder-replaced before its check, so the limits apply to the
            /// final text: a 16-character number passes, a 12-character one throws.
            /// </summary>
            public void Load(IContext context, ISettings action_settings)
            {
                CardName = context.ReplacePlaceholders(action_settings[CARD_NAME].Value);
                if (String.IsNullOrEmpty(CardName) || CardName.Length < 3 || CardName.Length > 255)
                    throw new ArgumentOutOfRangeException("Card Name must be between 3 and 255 characters in length.");

                CardNumber = context.ReplacePlaceholders(action_settings[CARD_NUMBER].Value);
                if (String.IsNullOrEmpty(CardNumber) || CardNumber.Length < 13 || CardNumber.Length > 16)
                    throw new ArgumentOutOfRangeException("Card Number must be between 13 and 16 digits in length.");

                ExpiryDate = context.ReplacePlaceholders(action_settings[EXPIRY_DATE].Value);
                // Only length and the separator position are checked here; for "07/29" the length
                // is 5 and index 2 is '/', so it passes on to the digit checks.
                if (String.IsNullOrEmpty(ExpiryDate) || ExpiryDate.Length != 5 || ExpiryDate[2] != '/')
                    throw new ArgumentException("Expiry Date must be formatted as MM/YY.");

                // For "07/29" the split yields month "07" and year "29", and each is then required
                // to be two digits.
                ExpiryDateMonth = ExpiryDate.Split('/')[0];
                if(!Char.IsDigit(ExpiryDateMonth, 0) || !Char.IsDigit(ExpiryDateMonth, 1))
                    throw new ArgumentException("Expiry Date must be formatted as MM/YY.");

                ExpiryDateYear = ExpiryDate.Split('/')[1];
                if(!Char.IsDigit(ExpiryDateYear, 0) || !Char.IsDigit(ExpiryDateYear, 1))
                    throw new ArgumentException("Expiry Date YY contains invalid characters.");
            }

            /// <summary>
            /// Sends the month and year as two-character strings, exactly as typed.
            /// </summary>
            public VaultRequest CreateVaultRequest() => new VaultRequest { card_name = CardName, card_number = CardNumber, expire_month = ExpiryDateMonth, expire_year = ExpiryDateYear };

            /// <summary>
            /// The text boxes carry no validation of their own; Load enforces the limits in these
            /// descriptions.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                setting_definitions.AddTextSetting(CARD_NAME, "Card Name", "[Mandatory] The card name. Must be between 3 and 255 characters in length.", ConnectorTextBoxValidations.None);
                setting_definitions.AddTextSetting(CARD_NUMBER, "Card Number", "[Mandatory] The card number with no spaces. Must be between 13 and 16 digits in length.", ConnectorTextBoxValidations.None);
                setting_definitions.AddTextSetting(EXPIRY_DATE, "Expiry Date", "[Mandatory] The card expiry date formatted as MM/YY.", ConnectorTextBoxValidations.None);

                return true;
            }
        }
    }
}
