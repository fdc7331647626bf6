/*
 * Appends an RFC-822 email file to an Outlook mailbox, either as a routing output action whose
 * mailbox comes from action settings or as an upload action whose mailbox comes from a
 * per-document field. Both paths build an IOutlookClient through the connector and take only the
 * Id of a serialised ItemMoniker as the mailbox. They block on AppendEmlToMailboxAsync and, on
 * success, record the new message's Id as a "DOCID" document reference. Mailbox browsing goes
 * through ClientUtils.BrowseMailboxes and passes a hidden setting that holds the browse form's
 * position.
 */
using System;

using Microsoft.Graph;

using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Actions
{
	/// <summary>
	/// Output-side action: the mailbox is picked once in the action settings, and browse clicks on
	/// those settings arrive through the SettingBrowsing event.
	/// </summary>
	[ActionDescriptor("AppendEmailFileToMailbox", "Append Email File to Mailbox", Description = "Appends the output document as an email to a mailbox. The output document must be of mime type RFC-822.")]
	public class AppendEmailFileToMailboxOutput : IJobOutputDocument, IActionProvider, IRoutingOutputDocument
	{
		/// <summary>
		/// Used only to build a fresh IOutlookClient on each call; no client is kept between calls.
		/// </summary>
		private readonly Connector _connector;

		public AppendEmailFileToMailboxOutput(Connector connector)
		{
			_connector = connector;
		}

		private class Settings
		{
			public string Mailbox { get; private set; }

			public ISetting BrowseMailboxesFormPosition { get; private set; }

			/// <summary>
			/// The Mailbox setting holds a serialised ItemMoniker; only its Id is kept. The
			/// form-position property stores the ISetting object itself rather than its value, so
			/// the browse helper receives the setting rather than a copy of its text.
			/// </summary>
			public void Load(ISettings action_settings)
			{
				var mailbox_moniker = ItemMoniker.Deserialise(action_settings[Settings.MAILBOX].Value.Trim());
				Mailbox = mailbox_moniker.Id;
				BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
			}

			public static bool SettingDefinitions(IContext context, ISettings output_settings)
			{
				// The mailbox is chosen through the browse button with edit mode None, and the
				// form position is kept in a hidden text setting.
				output_settings.AddBrowseSetting(MAILBOX, MAILBOX, "Append email to this mailbox.", ConnectorBrowseButtons.Default, ConnectorEditModes.None);
				output_settings.AddTextSetting(BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID, "Browse Folders Form - Position", "");
				output_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;

				return true;
			}

			public const string MAILBOX = "Mailbox";
			public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			// Subscribing here routes browse-button clicks on these settings to OnBrowseSetting.
			setting_definitions.SettingBrowsing += OnBrowseSetting;
			return Settings.SettingDefinitions(context, setting_definitions);
		}

		public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				var settings = new Settings();
				// A malformed moniker throws here and is reported by the catch block as an Error
				// result.
				settings.Load(output_settings);

				// The client is created before the mailbox check, so a connection failure is
				// reported ahead of an empty mailbox.
				if (!_connector.CreateClient(context, connection_settings, out IOutlookClient client))
					return ActionResult.Error;

				if (string.IsNullOrEmpty(settings.Mailbox))
				{
					context.LogDebugMessage(LogLevel.Error, "A valid mailbox is required.");
					context.LogUserErrorMessage("A valid mailbox is required.");
					return ActionResult.Error;
				}

				// Task.Run plus .Result blocks this thread until the append finishes; an exception
				// from the task arrives wrapped in an AggregateException and lands in the catch
				// below.
				ClientResult<Message> result = System.Threading.Tasks.Task.Run(() => client.AppendEmlToMailboxAsync(document_path, settings.Mailbox)).Result;

				if (result.Success)
				{
					context.LogDebugMessage(LogLevel.Trace, $"Adding document reference: DocumentId={result.Value.Id}");
					// The new message Id fills the reference's value and both display fields.
					document_references.Add("DOCID", "Document ID", result.Value.Id, result.Value.Id, result.Value.Id, DocumentReferenceTypes.Default);
					return ActionResult.Success;
				}

				context.LogDebugMessage(LogLevel.Error, result.ErrorMessage);
				context.LogUserErrorMessage(result.ErrorMessage);
				return ActionResult.Error;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Warning, ex, false);
				context.LogUserErrorMessage($"OutputDocument Ex: {ex.Message}");
				return ActionResult.Error;
			}
		}

		/// <summary>
		/// Only the MAILBOX case returns without cancelling; a client failure, an exception or any
		/// other setting id ends with e.Cancel set to true.
		/// </summary>
		protected void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
		{
			try
			{
				var settings = new Settings();
				settings.Load(e.ActionSettings);

				if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out IOutlookClient client))
				{
					e.Cancel = true;
					return;
				}

				var setting_id = e.CurrentSetting.Id;

				switch (setting_id)
				{
					case Settings.MAILBOX:
						ClientUtils.BrowseMailboxes(e, client, settings.BrowseMailboxesFormPosition);
						return;
				}
			}
			catch (Exception ex)
			{
				e.Context.LogException(LogLevel.Warning, ex, false);
				e.Context.LogUserErrorMessage($"OnBrowseSetting Ex: {ex.Message}");
			}

			// Reached after an exception or when the setting id matches no case.
			e.Cancel = true;
		}
	}

	/// <summary>
	/// Upload-side action: the mailbox comes from the Mailbox field of each document's field set
	/// rather than from an action setting.
	/// </summary>
	[ActionDescriptor("AppendEmailFileToMailbox", "Append Email File to Mailbox", Description = "Appends the upload document as an email to a mailbox. The upload document must be of mime type RFC-822.")]
	public class AppendEmailFileToMailboxUpload : IUploadDocument, IActionProvider
	{
		private readonly Connector _connector;

		public AppendEmailFileToMailboxUpload(Connector connector)
		{
			_connector = connector;
		}

		private class Fields
		{
			public string Mailbox { get; private set; }

			public ISetting BrowseMailboxesFormPosition { get; private set; }

			public void Load(IFieldSet action_field_set)
			{
				// Returns default_value when the field is null or empty; with a null default, an
				// empty Mailbox field sends null to Deserialise through the ?.Trim.
				string GetFieldValue(string field_name, string default_value)
				{
					string field_value = action_field_set.Fields[field_name].Value;

					if (string.IsNullOrEmpty(field_value))
						field_value = default_value;

					return field_value;
				}

				ItemMoniker mailbox_moniker = ItemMoniker.Deserialise(GetFieldValue(MAILBOX, null)?.Trim());
				Mailbox = mailbox_moniker.Id;
			}

			public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
			{
				upload_field_set.AvailableFieldTypes = FIELD_TYPES;
				// Registers the Mailbox field with String as its only available field type.
				upload_field_set.AddField(MAILBOX, "", true, FIELD_TYPES, STRING_FIELD_TYPE, 0, 0, ValueRequiredTypes.Forbidden, true);
				return ActionResult.Success;
			}

			public const string MAILBOX = "Mailbox";

			public const string STRING_FIELD_TYPE = "String";
			public static readonly string[] FIELD_TYPES = new[] { STRING_FIELD_TYPE };
		}

		private class Settings
		{
			/// <summary>
			/// Holds only the hidden form-position setting, because the mailbox is a field for this
			/// action.
			/// </summary>
			public ISetting BrowseMailboxesFormPosition { get; private set; }

			public void Load(ISettings action_settings)
			{
				BrowseMailboxesFormPosition = action_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID];
			}

			public static bool SettingDefinitions(IContext context, ISettings import_settings)
			{
				import_settings.AddTextSetting(BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID, "Browse Folders Form - Position", "");
				import_settings[BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID].Visible = false;
				return true;
			}

			public const string BROWSE_MAILBOXES_FORM_POSITION_PROPERTY_ID = "BrowseMailboxesFormPosition";
		}


		/// <summary>
		/// Adds no settings and subscribes to no browse event; mailbox browsing for uploads goes
		/// through BrowseStaticFieldValue.
		/// </summary>
		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			return true;
		}

		public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
		{
			return Fields.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
		}

		public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
		{
			// None tells the caller this action offers no custom fields.
			return ActionResult.None;
		}

		/// <summary>
		/// field_value is passed by ref so BrowseMailboxes can write the chosen mailbox back into
		/// the field; field names other than Mailbox return None without creating a browse dialog.
		/// </summary>
		public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
		{
			try
			{
				var settings = new Settings();
				settings.Load(upload_settings);

				if (!_connector.CreateClient(context, connection_settings, out IOutlookClient client))
					return ActionResult.Error;

				switch (field_name)
				{
					case Fields.MAILBOX:
						return ClientUtils.BrowseMailboxes(context, client, ref field_value, settings.BrowseMailboxesFormPosition);

					default:
						return ActionResult.None;
				}
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Warning, ex, false);
				context.LogUserErrorMessage($"BrowseStaticFieldValue Ex: {ex.Message}");
				return ActionResult.Error;
			}
		}

		public ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				// The client is created before the fields are loaded here, the reverse of the
				// output path.
				if (!_connector.CreateClient(context, connection_settings, out IOutlookClient client))
					return ActionResult.Error;

				var fields = new Fields();
				fields.Load(upload_field_set);

				// Same blocking call as the output action, with the mailbox taken from the loaded
				// field.
				ClientResult<Message> result = System.Threading.Tasks.Task.Run(() => client.AppendEmlToMailboxAsync(document_path, fields.Mailbox)).Result;

				if (result?.Success == true)
				{
					context.LogDebugMessage(LogLevel.Trace, $"Adding document reference: DocumentId={result.Value.Id}");
					document_references.Add("DOCID", "Document ID", result.Value.Id, result.Value.Id, result.Value.Id, DocumentReferenceTypes.Default);
					return ActionResult.Success;
				}

				context.LogDebugMessage(LogLevel.Error, result.ErrorMessage);
				context.LogUserErrorMessage(result.ErrorMessage);
				return ActionResult.Error;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Warning, ex, false);
				// Only the exception's own message is shown, with no method prefix.
				context.LogUserErrorMessage($"{ex.Message}");
				return ActionResult.Error;
			}
		}
	}
}
