/*
 * Provides a key-field action that lets the user pick a document type from the server, storing
 * each choice as a serialised DocumentTypeSelection holding name and id. ShowBrowseDialog and
 * GetFieldValues both delegate to BrowseDocumentTypes. In that method the DisplayAsList flag
 * chooses between two modes: filling a dropdown with every type, or showing a choose-from-list
 * dialog for a single pick. GetKfiFieldType reads the same flag, so the field type matches the way
 * values are returned.
 */
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
	[ActionDescriptor("BrowseDocumentTypes", "Browse for Document Type", Description = "Browse for a document type.")]
	class KfiBrowseDocumentTypes : IKfiBrowse
	{
		private const string DISPLAY_AS_LIST = "DisplayAsList";
		private readonly ConnectorBase _connector;

		public KfiBrowseDocumentTypes(ConnectorBase connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddCheckBoxSetting(DISPLAY_AS_LIST, "Display As List", "Returns lookup items or document types as a drop down list.", "true", "false", false, "", "");

			return true;
		}

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			returns_hidden_data = false;
			return ActionResult.Success;
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			// Checked gives a dropdown list filled by GetFieldValues; unchecked gives a text field
			// filled by ShowBrowseDialog.
			field_type = kfi_field_settings[DISPLAY_AS_LIST].Checked ? KfiFieldTypes.ListBoxDropdown : KfiFieldTypes.Ascii;
			return ActionResult.Success;
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			return BrowseDocumentTypes(context, connection_settings, kfi_field_settings, display_values, hidden_values);
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			return BrowseDocumentTypes(context, connection_settings, kfi_field_settings, display_values, hidden_values);
		}

		private ActionResult BrowseDocumentTypes(IContext context, ISettings connection_settings, ISettings kfi_field_settings, IList<string> values_out, IList<string> hidden_values_out)
		{
			try
			{
				(var result, var client) = _connector.GetOrCreateClient(context, connection_settings);

				if (result != ActionResult.Success) return result;

				using (client)
				{
					// The async call is blocked on synchronously because the action interface is
					// synchronous.
					var result2 = client.GetDocumentTypesAsync().GetAwaiter().GetResult();

					// A failed lookup is both logged as a warning and shown to the user before
					// returning Failure.
					if (!result2.Success)
					{
						context.LogDebugMessage(LogLevel.Warning, $"Get document types failed. {result2.ErrorMessage}");
						context.LogUserErrorMessage($"Get document types failed. {result2.ErrorMessage}");
						return ActionResult.Failure;
					}

					var document_types = result2.Value;

					if(kfi_field_settings[DISPLAY_AS_LIST].Checked)
					{
						context.LogDebugMessage(LogLevel.Trace, "Returning document types list");
						// List mode replaces both lists entirely, then adds one serialised
						// selection per type; hidden values stay empty.
						values_out.Clear();
						hidden_values_out.Clear();
						foreach (var i in document_types)
						{
							var selection = new DocumentTypeSelection
							{
								TypeName = i.TypeName,
								TypeId = i.TypeId,
							};

							values_out.Add(selection.Serialise());
						}
						return ActionResult.Success;
					}
					else
					{
						context.LogDebugMessage(LogLevel.Trace, "Browsing document types list");
						// The dialog shows type names only; the id is recovered from the chosen
						// name afterwards.
						var display_values = document_types?.Select(i => i.TypeName).ToList();
						// The current field value is a serialised selection, so it is deserialised
						// to preselect the matching name in the dialog.
						var selected_name = values_out?.FirstOrDefault();
						if (!string.IsNullOrEmpty(selected_name))
						{
							var selection = DocumentTypeSelection.Deserialise(selected_name);
							selected_name = selection.TypeName;
						}

						var dialog_result = context.FormTools.ShowChooseFromListForm("Document Types", "Choose an item", display_values, selected_name, out selected_name,
							owner: context.OwnerWindow);

						if(dialog_result == ActionResult.Success)
						{
							// The chosen name is matched back case-insensitively; if two types
							// share a name, the first one's id is used.
							var selected = document_types.First(i => i.TypeName.Equals(selected_name, StringComparison.InvariantCultureIgnoreCase));

							var selection = new DocumentTypeSelection
							{
								TypeName = selected.TypeName,
								TypeId = selected.TypeId,
							};

							// The field ends with exactly one serialised selection and no hidden
							// values.
							values_out.Clear();
							values_out.Add(selection.Serialise());
							hidden_values_out.Clear();
						}

						// Any non-success result from the dialog is passed on, and in that case
						// the existing values are left as they were.
						return dialog_result;
					}
				}
			}
			catch (System.Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				// Errors are logged, reported with a "Browse document types failed" prefix, and
				// returned as Failure.
				context.LogUserErrorMessage("Browse document types failed. Error = " + ex.Message);
				return ActionResult.Failure;
			}
		}
	}
}
