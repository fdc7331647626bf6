/*
 * Provides a key-field browse action that lets the user pick a document and an association type,
 * and stores them as a serialised association string in the field. Settings are a browsable root
 * folder and a hidden browse-form position. OnSettingBrowsing serves the root folder setting with
 * a folder-only chooser. ShowBrowseDialog opens a document-only chooser under the
 * placeholder-expanded root folder and writes the result into the first display value. Depending
 * on the user's answer, the result is appended or overwritten. The field is plain text with no
 * hidden data, and GetFieldValues is not supported, so values come only from the interactive
 * browse.
 */
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
	[ActionDescriptor("AssociateDocuments", "Associate Document(s)", Description = "Browse for one or more documents to an associate.")]
	class KfiBrowseAssociateDocuments : IKfiBrowse
	{
		private const string ROOT_FOLDER = "RootFolder";
		private const string BROWSE_FORM_POSITION = "BrowseFormPosition";
		private readonly ConnectorBase _connector;

		public KfiBrowseAssociateDocuments(ConnectorBase connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddBrowseSetting(ROOT_FOLDER, "Root Folder", "Sets the root folder path to navigate for documents to associate.", ConnectorBrowseButtons.ButtonDots, ConnectorEditModes.ReadOnly, "", "", "");
			setting_definitions.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "", ConnectorTextBoxValidations.None, "", "", "");
			setting_definitions[BROWSE_FORM_POSITION].Visible = false;
			setting_definitions.SettingBrowsing += OnSettingBrowsing;
			return true;
		}

		private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
		{
			try
			{
				(var result, var client) = _connector.GetOrCreateClient(e.Context, e.ConnectionSettings);

				if (result != ActionResult.Success)
				{
					e.Cancel = true;
					return;
				}

				using (client)
				{
					// Only ROOT_FOLDER is handled; any other setting id falls through to the
					// cancel below.
					switch (e.CurrentSetting.Id)
					{
						case ROOT_FOLDER:
							var choose_folder_options = new ChooseFolderDialogOptions
							{
								CanSelectDocument = false,
								CanSelectFolder = true,
								FilterFileTypes = null,
								RootFolderPath = "",
								ForAssociations = false
							};

							using (var folder_form = new ChooseFolder_Form(e.Context, client, choose_folder_options))
							{
								// ShowDialog is called here without an owner window.
								if (folder_form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
								{
									e.NewValue = folder_form.SelectedPath;
									// Returning here skips the cancel that follows the switch.
									return;
								}
							}
							break;
					}
					e.Cancel = true;
				}
			}
			catch (System.Exception ex)
			{
				e.Context.LogException(LogLevel.Error, ex);
				e.Context.LogUserErrorMessage(ex.Message);
				e.Cancel = true;
			}
		}

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			// No hidden values are produced; the association lives entirely in the display value.
			returns_hidden_data = false;
			return ActionResult.Success;
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			// This action offers no value list; callers get NotSupportedException.
			throw new NotSupportedException();
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			// The field is reported as plain ASCII, holding the serialised association text.
			field_type = KfiFieldTypes.Ascii;
			return ActionResult.Success;
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				(var result, var client) = _connector.GetOrCreateClient(context, connection_settings);

				if (result != ActionResult.Success) return result;

				using (client)
				{
					var choose_folder_options = new ChooseFolderDialogOptions
					{
						CanSelectDocument = true,
						CanSelectFolder = false,
						FilterFileTypes = null,
						RootFolderPath = context.ReplacePlaceholders(kfi_field_settings[ROOT_FOLDER].Value),
						ForAssociations = true
					};

					context.LogDebugMessage(LogLevel.Debug, "Searching for files to associate. Root Folder = " + choose_folder_options.RootFolderPath);

					using (var folder_form = new ChooseFolder_Form(context, client, choose_folder_options))
					{
						var browse_setting = kfi_field_settings[BROWSE_FORM_POSITION];
						var dialog_result = context.ShowDialog(folder_form, browse_setting, context.OwnerWindow);

						if (dialog_result == System.Windows.Forms.DialogResult.OK)
						{
							var associationsToApply = new AssociatedDocument
							{
								AssociatedDocumentPath = folder_form.SelectedPath,
								AssociationType = folder_form.SelectedAssociationType
							};

							// An existing non-empty first value triggers the append or overwrite
							// question; otherwise the list is simply replaced.
							if (display_values.Any() && !string.IsNullOrEmpty(display_values[0]))
							{
								var answer = System.Windows.Forms.MessageBox.Show("Would you like to append this association to the existing list?\n(Yes=Append, No=Overwrite)", "Overwrite?", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
								switch (answer)
								{
									case System.Windows.Forms.DialogResult.Yes:
										// Yes keeps the existing first value and extends it with
										// what Join returns for that value and the new
										// association.
										display_values[0] += AssociateDocumentSerialiser.Join(display_values[0], associationsToApply);
										break;

									case System.Windows.Forms.DialogResult.No:
										display_values[0] = AssociateDocumentSerialiser.Serialise(associationsToApply);
										break;

									// Cancel leaves display_values unchanged, but the method still
									// returns Success below.
									default:
										break;
								}
							}
							else
							{
								// The list is cleared so it ends with exactly one entry, the new
								// association alone.
								display_values.Clear();
								display_values.Add(AssociateDocumentSerialiser.Serialise(associationsToApply));
							}

							return ActionResult.Success;
						}
					}
					// Reached when the chooser closes with anything other than OK.
					return ActionResult.Cancel;
				}
			}
			catch (System.Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("Browse associations failed. Error = " + ex.Message);
				return ActionResult.Failure;
			}
		}
	}
}
