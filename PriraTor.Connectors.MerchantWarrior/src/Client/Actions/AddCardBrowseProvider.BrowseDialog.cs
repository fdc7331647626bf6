using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PriraTor.Connectors.MerchantWarrior.Client.Actions
{
	/// <summary>
	/// Capture payment token browse provider.
	/// </summary>
	[ActionDescriptor("AddCard", "Add New Card to Vault", Description = "Add a new card to the Merchant Warrior Vault and return a token.")]
	class AddCardBrowseProvider : IKfiBrowse
	{
		// Setting keys
		private const string VAULT_TYPE = "VaultType";
		private const string CARD_NAME = "CardName";
		private const string CARD_NUMBER = "CardNumber";
		private const string EXPIRY_DATE = "ExpiryDate";
		private const string EMAIL_ADDRESS = "EmailAddress";
		private const string CONTACT_NUMBER = "ContactNumber";

		// Vault types
		private const string GLOBAL_VAULT = "Global";
		private const string LOCAL_VAULT = "Local";
		private readonly string[] VAULT_TYPES = new string[] { GLOBAL_VAULT, LOCAL_VAULT };

		private readonly Connector _connector;

		/// <summary>
		/// Capture payment token browse provider constructor.
		/// </summary>
		/// <param name="connector">
		/// Merchant Warrior connector reference.
		/// </param>
		public AddCardBrowseProvider(Connector connector)
		{
			// A null connector fails here at construction, not later when a client is created.
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		/// <summary>
		/// Does this browse action return hidden data for a KFI field?
		/// </summary>
		/// <param name="context">
		/// Action context.
		/// </param>
		/// <param name="connection_settings">
		/// Connection settings.
		/// </param>
		/// <param name="kfi_field_settings">
		/// KFI field settings.
		/// </param>
		/// <param name="returns_hidden_data">
		/// Does this browse action return hidden data for a KFI field?
		/// </param>
		/// <returns>
		/// Action result.
		/// </returns>
		/// <remarks>
		/// <para>
		/// Do not prompt the user just return true or false.
		/// </para>
		/// </remarks>
		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings,
			ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			// The token is returned as a display value, so no hidden data is declared for the
			// field.
			returns_hidden_data = false;
			return ActionResult.Success;
		}

		/// <summary>
		/// Get the display and hidden values that need to be stored against a KFI field.
		/// </summary>
		/// <param name="context">
		/// Action context.
		/// </param>
		/// <param name="connection_settings">
		/// Connection settings.
		/// </param>
		/// <param name="kfi_field_settings">
		/// KFI field settings.
		/// </param>
		/// <param name="display_values">
		/// List of display values for a KFI field.
		/// </param>
		/// <param name="hidden_values">
		/// List of hidden values for a KFI field.
		/// </param>
		/// <returns>
		/// Action result.
		/// </returns>
		/// <remarks>
		/// <para>
		/// Do not prompt the user just set the values in the out params.
		/// </para>
		/// </remarks>
		public ActionResult GetFieldValues(IContext context, ISettings connection_settings,
			ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			// Values are only produced through ShowBrowseDialog. This path throws
			// NotSupportedException instead.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Get the type associated with the KFI field that the action is configured against.
		/// </summary>
		/// <param name="context">
		/// Action context.
		/// </param>
		/// <param name="connection_settings">
		/// Connection settings.
		/// </param>
		/// <param name="kfi_field_settings">
		/// KFI field settings.
		/// </param>
		/// <param name="field_type">
		/// Field type in the database.
		/// </param>
		/// <returns>
		/// Action result.
		/// </returns>
		/// <remarks>
		/// <para>
		/// Do not prompt the user just set the values in the out params.
		/// </para>
		/// </remarks>
		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings,
			ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			// The stored value is the card ID, so the field is typed as text.
			field_type = KfiFieldTypes.BrowseDialogOnly;
			return ActionResult.Success;
		}

		/// <summary>
		/// Return the setting definitions.
		/// </summary>
		/// <param name="context">
		/// Action context.
		/// </param>
		/// <param name="setting_definitions">
		/// Setting definitions.
		/// </param>
		/// <returns>
		/// True if successfully changed.
		/// </returns>
		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			// The vault is chosen when prompted, and Local is the default. The card details are
			// plain text settings that may hold placeholders, and they are validated later in
			// ShowBrowseDialog.
			setting_definitions.AddListSetting
			(
				VAULT_TYPE, "Vault",
				"The vault to add the card to.",
				ConnectorEditModes.None,
				LOCAL_VAULT,
				VAULT_TYPES,
				"", ""
			);
			setting_definitions.AddTextSetting
			(
				CARD_NAME, "Card Name",
				"[Mandatory] The card name. " +
				"Must be between 3 and 255 characters in length.",
				ConnectorTextBoxValidations.None,
				"", "", ""
			);
			setting_definitions.AddTextSetting
			(
				CARD_NUMBER, "Card Number",
				"[Mandatory] The card number with no spaces. " +
				"Must be between 13 and 16 digits in length.",
				ConnectorTextBoxValidations.None,
				"", "", ""
			);
			setting_definitions.AddTextSetting
			(
				EXPIRY_DATE, "Expiry Date",
				"[Mandatory] The card expiry date formatted as MM/YY.",
				ConnectorTextBoxValidations.None,
				"", "", ""
			);
			setting_definitions.AddTextSetting
			(
				EMAIL_ADDRESS, "Email Address",
				"[Optional] The email address.",
				ConnectorTextBoxValidations.None,
				"", "", ""
			);
			setting_definitions.AddTextSetting
			(
				CONTACT_NUMBER, "Contact Number",
				"[Optional] The contact number. " +
				"Must be in a valid Australian or International mobile number format.",
				ConnectorTextBoxValidations.None,
				"", "", ""
			);
			return true;
		}

		/// <summary>
		/// Show the browse dialog and return the display and hidden values that need to be stored against a KFI field.
		/// </summary>
		/// <param name="context">
		/// Action context.
		/// </param>
		/// <param name="connection_settings">
		/// Connection settings.
		/// </param>
		/// <param name="kfi_field_settings">
		/// KFI field settings.
		/// </param>
		/// <param name="display_values">
		/// List of display values for a KFI field.
		/// </param>
		/// <param name="hidden_values">
		/// List of hidden values for a KFI field.
		/// </param>
		/// <returns>
		/// Action result.
		/// </returns>
		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings,
			ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				// If the client cannot be created, no setting is read and no request is made.
				if (!_connector.CreateClient(context, connection_settings, out Library.TokenPaymentsClient token_client))
				{
					return ActionResult.Failure;
				}

				// Only an exact "Global" chooses the shared vault. Any other value, including the
				// "Local" default or a different case, adds the card to the merchant's own vault.
				var global_vault = kfi_field_settings[VAULT_TYPE].Value == GLOBAL_VAULT;
				var card_name = context.ReplacePlaceholders(kfi_field_settings[CARD_NAME].Value);
				var card_number = context.ReplacePlaceholders(kfi_field_settings[CARD_NUMBER].Value);
				var expiry_date = context.ReplacePlaceholders(kfi_field_settings[EXPIRY_DATE].Value);
				// These length rules match the limits shown in the setting descriptions. They are
				// checked after placeholder replacement, so they apply to the captured value, not
				// to the configured template.
				if (string.IsNullOrEmpty(card_name) || card_name.Length < 3 || card_name.Length > 255)
				{
					context.LogDebugMessage(LogLevel.Warning, "Card Name must be between 3 and 255 characters in length");
					context.LogUserErrorMessage("Card Name must be between 3 and 255 characters in length.");
					return ActionResult.Failure;
				}
				// Only the length is checked here: 13 to 16 characters. Spaces or other non-digits
				// are not rejected by this check.
				if (string.IsNullOrEmpty(card_number) || card_number.Length < 13 || card_number.Length > 16)
				{
					context.LogDebugMessage(LogLevel.Warning, "Card Number must be between 13 and 16 digits in length");
					context.LogUserErrorMessage("Card Number must be between 13 and 16 digits in length.");
					return ActionResult.Failure;
				}
				// The length and slash checks must come first: they make the Split below yield
				// exactly two parts of two characters each, so the digit checks on indexes 0 and 1
				// cannot go out of range. "12/27" passes; "1/27" or "12-27" fails here.
				if (string.IsNullOrEmpty(expiry_date) || expiry_date.Length != 5 || expiry_date[2] != '/')
				{
					context.LogDebugMessage(LogLevel.Warning, "Expiry Date must be formatted as MM/YY");
					context.LogUserErrorMessage("Expiry Date must be formatted as MM/YY.");
					return ActionResult.Failure;
				}

				// For "08/27" the month is "08" and the year is "27". Both stay as strings, so a
				// leading zero is kept. The month's range is not checked, so "13/27" is sent on as
				// given.
				var expiry_month = expiry_date.Split('/')[0];
				var expiry_year = expiry_date.Split('/')[1];
				if (!char.IsDigit(expiry_month, 0) || !char.IsDigit(expiry_month, 1))
				{
					context.LogDebugMessage(LogLevel.Warning, "Expiry Date MM contains invalid characters");
					context.LogUserErrorMessage("Expiry Date MM contains invalid characters.");
					return ActionResult.Failure;
				}
				if (!char.IsDigit(expiry_year, 0) || !char.IsDigit(expiry_year, 1))
				{
					context.LogDebugMessage(LogLevel.Warning, "Expiry Date YY contains invalid characters");
					context.LogUserErrorMessage("Expiry Date YY contains invalid characters.");
					return ActionResult.Failure;
				}

				// An empty optional value becomes null before the call, so an unset email address
				// or contact number is treated as absent rather than as an empty string.
				var email_address = context.ReplacePlaceholders(kfi_field_settings[EMAIL_ADDRESS].Value);
				if (string.IsNullOrEmpty(email_address))
				{
					email_address = null;
				}
				var contact_number = context.ReplacePlaceholders(kfi_field_settings[CONTACT_NUMBER].Value);
				if (string.IsNullOrEmpty(contact_number))
				{
					contact_number = null;
				}
				// Task.Run moves the async call onto a thread-pool thread and .Result blocks until
				// it finishes. This keeps the interface method synchronous without waiting on the
				// caller's synchronization context.
				try
				{
					// Execute
					var result = Task.Run(() =>
						token_client.AddCardAsync(
							card_name,
							card_number,
							expiry_month,
							expiry_year,
							global_vault,
							email_address,
							contact_number
						)
					).Result;

					// Response
					if (result.ResponseCode == 0)
					{
						// A response code of 0 is the only success path. Every other code is
						// reported to the user together with the gateway's message.
						context.LogDebugMessage(LogLevel.Debug, $"Response Code = '{result.ResponseCode}'");
						context.LogDebugMessage(LogLevel.Debug, $"Response Message = '{result.ResponseMessage}'");
						context.LogDebugMessage(LogLevel.Debug, $"Card ID = '{result.CardId}'");
						// The card key is never written to the log; only a mask is logged in its
						// place.
						context.LogDebugMessage(LogLevel.Debug, "Card Key = '***'");
						context.LogDebugMessage(LogLevel.Debug, $"IVR Card ID = '{result.IvrCardId}'");
						context.LogDebugMessage(LogLevel.Debug, $"Card Number = '{result.CardNumber}'");
						// The card ID becomes the single display value. Hidden values are left
						// untouched, which matches FieldReturnsHiddenData reporting false.
						display_values.Clear();
						display_values.Add(result.CardId);
						return ActionResult.Success;
					}
					context.LogDebugMessage(LogLevel.Warning, $"Response Code = '{result.ResponseCode}'");
					context.LogDebugMessage(LogLevel.Warning, $"Response Message = '{result.ResponseMessage}'");
					context.LogUserErrorMessage($"Add card failed - {result.ResponseMessage} [{result.ResponseCode}].");
					return ActionResult.Failure;
				}
				catch (AggregateException exception)
				{
					// Rethrow exception
					throw exception.Flatten().InnerException;
				}
			}
			catch (Exception exception)
			{
				// This catches both the unwrapped inner exception rethrown above and any failure
				// before the call, such as a missing setting key. These are logged and turned into
				// a Failed result instead of propagating to the caller.
				context.LogException(LogLevel.Error, exception);
				context.LogUserErrorMessage($"Add card error - {exception.Message}");
				return ActionResult.Failure;
			}
		}
	}
}
