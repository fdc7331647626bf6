/*
 * Creates a Paydock customer with a card payment source from field settings and writes the new
 * customer id into a browse-only field. Settings.SettingDefinitions declares the inputs,
 * Settings.Load reads and validates them, and CreateCustomer turns them into a request.
 * ShowBrowseDialog runs Load and then CreateCustomer with a client built from the connection
 * settings, and it calls the service only when the field is still empty. The Gateway Id browse
 * button is wired to OnSettingBrowsing, which lists the service's gateways and stores the chosen
 * id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PriraTor.Connectors.Paydock.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Paydock.Client.Actions
{
    [ActionDescriptor("AddCustomer", "Add a New Customer", Description = "Add a new Customer and return a token.")]
    internal class AddCustomerBrowseProvider : IKfiBrowse, IActionProvider
    {
        /// <summary>
        /// Holds the field's values after placeholder substitution; Load must run before
        /// CreateCustomer, which reads the month and year parts that Load splits out.
        /// </summary>
        internal class Settings
        {
            /// <summary>
            /// Setting keys shared by SettingDefinitions, which declares them, and Load, which
            /// reads them back, so each key must match in both places.
            /// </summary>
            public const string GATEWAY_ID = "GatewayId";
            public const string FIRST_NAME = "FirstName";
            public const string LAST_NAME = "LastName";
            public const string CARD_NAME = "CardName";
            public const string CARD_NUMBER = "CardNumber";
            public const string CARD_CCV = "CardCCV";
            public const string EXPIRY_DATE = "ExpiryDate";
            public const string EMAIL_ADDRESS = "EmailAddress";
            public const string CONTACT_NUMBER = "ContactNumber";
            public const string REFERENCE = "Reference";

            public string FirstName { get; private set; }
            public string LastName { get; private set; }
            public string GatewayId { get; private set; }
            public string CardName { get; private set; }
            public string CardNumber { get; private set; }
            public string CardCCV { get; private set; }
            public string ExpiryDate { get; private set; }
            public string ExpiryDateMonth { get; private set; }  // MM
            public string ExpiryDateYear { get; private set; }  // YY
            public string EmailAddress { get; private set; }
            public string ContactNumber { get; private set; }
            public string Reference { get; private set; }

            /// <summary>
            /// Mandatory fields are checked in order and the first failure throws, so any later
            /// properties stay unset; ShowBrowseDialog turns these exceptions into a user error
            /// message.
            /// </summary>
            public void Load(IContext context, ISettings action_settings)
            {
                this.GatewayId = context.ReplacePlaceholders(action_settings[GATEWAY_ID].Value);
                this.CardName = context.ReplacePlaceholders(action_settings[CARD_NAME].Value);
                if (string.IsNullOrEmpty(this.CardName) || this.CardName.Length < 3 || this.CardName.Length > 255)
                    throw new ArgumentOutOfRangeException("Card Name must be between 3 and 255 characters in length.");

                this.CardNumber = context.ReplacePlaceholders(action_settings[CARD_NUMBER].Value);
                // Only the length is checked, not the characters, so "4111 1111 1111 1111" (19
                // characters) is rejected but 16 letters would pass.
                if (string.IsNullOrEmpty(this.CardNumber) || this.CardNumber.Length < 13 || this.CardNumber.Length > 16)
                    throw new ArgumentOutOfRangeException("Card Number must be between 13 and 16 digits in length.");

                // Mandatory - MM/YY
                this.ExpiryDate = context.ReplacePlaceholders(action_settings[EXPIRY_DATE].Value);
                // Length 5 with '/' at index 2 guarantees the split yields two 2-character parts,
                // so indexes 0 and 1 below are in range; for example "07/29" gives "07" and "29".
                // The month's value range is not checked, so "13/29" passes.
                if (string.IsNullOrEmpty(this.ExpiryDate) || this.ExpiryDate.Length != 5 || this.ExpiryDate[2] != '/')
                    throw new ArgumentException("Expiry Date must be formatted as MM/YY.");

                this.ExpiryDateMonth = this.ExpiryDate.Split('/')[0];

                if (!char.IsDigit(this.ExpiryDateMonth, 0) || !char.IsDigit(this.ExpiryDateMonth, 1))
                    throw new ArgumentException("Expiry Date must be formatted as MM/YY.");

                this.ExpiryDateYear = this.ExpiryDate.Split('/')[1];

                if (!char.IsDigit(this.ExpiryDateYear, 0) || !char.IsDigit(this.ExpiryDateYear, 1))
                    throw new ArgumentException("Expiry Date YY contains invalid characters.");

                // Each optional field is assigned only when non-empty, so an empty setting leaves
                // its property null and the request carries null for it.
                var setting = context.ReplacePlaceholders(action_settings[CARD_CCV].Value);
                if (!string.IsNullOrEmpty(setting))
                    this.CardCCV = setting;

                setting = context.ReplacePlaceholders(action_settings[FIRST_NAME].Value);
                if (!string.IsNullOrEmpty(setting))
                    this.FirstName = setting;

                setting = context.ReplacePlaceholders(action_settings[LAST_NAME].Value);
                if (!string.IsNullOrEmpty(setting))
                    this.LastName = setting;

                setting = context.ReplacePlaceholders(action_settings[EMAIL_ADDRESS].Value);
                if (!string.IsNullOrEmpty(setting))
                    this.EmailAddress = setting;

                setting = context.ReplacePlaceholders(action_settings[CONTACT_NUMBER].Value);
                if (!string.IsNullOrEmpty(setting))
                    this.ContactNumber = setting;

                setting = context.ReplacePlaceholders(action_settings[REFERENCE].Value);
                if (!string.IsNullOrEmpty(setting))
                    this.Reference = setting;
            }

            /// <summary>
            /// other_gateway is the connection-level gateway; a gateway set on the field takes
            /// precedence.
            /// </summary>
            public Paydock_dotnet_sdk.Models.CustomerRequest CreateCustomer(string other_gateway = null)
            {
                // An empty field gateway (an unset setting reads as "") falls back to other_gateway.
                var gateway = string.IsNullOrEmpty(this.GatewayId) ? other_gateway : this.GatewayId;
                // Thrown only when neither the field nor the connection supplies a gateway.
                if (string.IsNullOrEmpty(gateway ))
                    throw new ArgumentNullException("gateway");

                // "yy" parsing takes the century from the invariant calendar's two-digit-year
                // window, and "yyyy" below then formats four digits, so "29" is sent as "2029".
                var expiry_year = DateTime.ParseExact(this.ExpiryDateYear, "yy", CultureInfo.InvariantCulture);
                return new Paydock_dotnet_sdk.Models.CustomerRequest
                {
                    first_name = this.FirstName,
                    last_name = this.LastName,
                    email = this.EmailAddress,
                    phone = this.ContactNumber,
                    reference = this.Reference,

                    payment_source = new Paydock_dotnet_sdk.Models.PaymentSource
                    {
                        gateway_id = gateway,
                        card_name = this.CardName,
                        card_number = this.CardNumber,
                        card_ccv = this.CardCCV,
                        expire_month = this.ExpiryDateMonth,
                        expire_year = expiry_year.ToString("yyyy"),
                    }
                };
            }

            /// <summary>
            /// Declares the settings in display order. Only Gateway Id uses a custom browse button,
            /// whose click raises the SettingBrowsing event; this method always returns true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings setting_definitions)
            {
                setting_definitions.AddBrowseSetting(GATEWAY_ID, "Gateway Id", "[Optional] The Gateway; this will override the one set in Connection Settings.", ConnectorBrowseButtons.CustomBrowseButton, ConnectorEditModes.None, "", "", "");
                setting_definitions.AddTextSetting(CARD_NAME, "Card Name", "[Mandatory] The card name. Must be between 3 and 255 characters in length.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(CARD_NUMBER, "Card Number", "[Mandatory] The card number with no spaces. Must be between 13 and 16 digits in length.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(CARD_CCV, "Card CCV", "[Optional] The card CCV.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(EXPIRY_DATE, "Expiry Date", "[Mandatory] The card expiry date formatted as MM/YY.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(FIRST_NAME, "First Name", "[Optional] The customer's First Name.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(LAST_NAME, "Last Name", "[Optional] The customer's Last Name.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(EMAIL_ADDRESS, "Email Address", "[Optional] The email address.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(CONTACT_NUMBER, "Contact Number", "[Optional] The contact number. Must be in a valid Australian or International mobile number format.", ConnectorTextBoxValidations.None, "", "", "");
                setting_definitions.AddTextSetting(REFERENCE, REFERENCE, "[Optional] The Reference.", ConnectorTextBoxValidations.None, "", "", "");
                return true;
            }
        }

        /// <summary>
        /// Supplies the Paydock client built from connection settings, both for the add call and
        /// for the gateway list.
        /// </summary>
        private readonly Connector _connector;

        public AddCustomerBrowseProvider(Connector connector)
        {
            this._connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// The field stores only a visible value, the customer id.
        /// </summary>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        /// <summary>
        /// Values reach the field only through ShowBrowseDialog; this method throws.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // With a dialog-only field type, the value comes from ShowBrowseDialog rather than
            // from a list of values.
            field_type = KfiFieldTypes.BrowseDialogOnly;
            return ActionResult.Success;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Attaches the gateway picker before the settings are declared, so the Gateway Id
            // browse button has a handler.
            setting_definitions.SettingBrowsing += this.OnSettingBrowsing;
            return Settings.SettingDefinitions(context, setting_definitions);
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // Loaded only to supply the fallback gateway for CreateCustomer.
                var con_settings = new Connector.Settings();
                con_settings.Load(connection_settings);

                var settings = new Settings();
                settings.Load(context, kfi_field_settings);

                // If no client can be built, the method returns Failure without logging anything
                // here.
                if (!this._connector.CreateClient(context, connection_settings, out PaydocksClient client))
                    return ActionResult.Failure;

                // Treats empty or all-blank display values as an unfilled field.
                if (display_values != null && (!display_values.Any() || display_values.All(x => string.IsNullOrEmpty(x))))
                {
                    // Blocks on the async call, because the action interface is synchronous.
                    var result = client.AddCustomerAsync(settings.CreateCustomer(con_settings.GatewayId)).GetAwaiter().GetResult();
                    if (result.Success)
                    {
                        var customer = result.Value.resource.data;
                        // The request carries a single payment source, so the first entry is the
                        // card just added; it is used only for the trace log.
                        var card = customer.payment_sources[0];

                        context.LogDebugMessage(LogLevel.Trace, string.Format("Response Code = '{0}'", result.Value.status));
                        context.LogDebugMessage(LogLevel.Trace, "Card ID = '" + card._id + "'");
                        context.LogDebugMessage(LogLevel.Trace, "Card Number = '" + card.card_number_last4 + "'");

                        // The field receives the customer id, not the card id.
                        display_values.Clear();
                        display_values.Add(customer._id);
                        return ActionResult.Success;
                    }

                    context.LogDebugMessage(LogLevel.Warning, result.ErrorMessage);
                    // The user sees the service's error text; the same text also goes to the debug
                    // log as a warning.
                    context.LogUserErrorMessage($"Add card failed - {result.ErrorMessage}.");
                    return ActionResult.Failure;
                }
                // If the field already holds a value, no customer is created and the existing
                // value is kept.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                // Catches the validation errors from Load and CreateCustomer as well as client
                // failures, and reports each one as a user error.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("Add card error - " + ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Fills Gateway Id from a chooser; every other outcome sets e.Cancel so that the setting
        /// is left unchanged.
        /// </summary>
        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                // Only Gateway Id is handled; a browse on any other setting falls through and is
                // cancelled.
                if (e.CurrentSetting.Id == Settings.GATEWAY_ID)
                {
                    if (!this._connector.CreateClient(e.Context, e.ConnectionSettings, out PaydocksClient client))
                        return;

                    var result = client.GetGatewaysAsync().GetAwaiter().GetResult();
                    if (result.Success)
                    {
                        var gateways = result.Value;

                        // ids and names are parallel lists, so the index the user picks from names
                        // selects the matching id; for example, picking the second name stores
                        // ids[1].
                        var ids = gateways.Select(x => x._id).ToList();
                        var names = gateways.Select(x => x.name).ToList();

                        // Multi-select is off, so choice holds one index, taken with First.
                        if (e.Context.FormTools.ShowChooseFromListForm("Choose a Gateway", "", names, null, false, out IEnumerable<int> choice, null, e.Context.OwnerWindow) == ActionResult.Success)
                        {
                            e.NewValue = ids[choice.First()];
                            return;
                        }
                    }
                }
                // Reached when the client can't be built, the gateway fetch fails, or the user
                // dismisses the chooser.
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                // Unlike ShowBrowseDialog, this logs inner exceptions too.
                e.Context.LogException(LogLevel.Error, ex, true);
                e.Cancel = true;
            }
        }
    }
}
