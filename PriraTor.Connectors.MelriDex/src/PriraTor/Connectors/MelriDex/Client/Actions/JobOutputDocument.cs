/*
 * Implements the "Output Document" job action, which saves the current document through a dialog
 * as either a new document or a new version. SettingDefinitions declares a default folder, a
 * "reuse last folder" flag with the stored last folder, and four hidden text settings that
 * remember window positions. It also hooks OnSettingBrowsing, which opens a folder-only chooser
 * for the browse settings. OutputDocument gets a client from the connector and seeds an
 * OutputDocumentViewModel from these settings. It then shows the view and, on OK, writes the
 * folder choice back into the settings and records the saved document id.
 */
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.MelriDex.UI.ViewModels;
using PriraTor.Connectors.MelriDex.UI.Views;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using System;

namespace PriraTor.Connectors.MelriDex.Client.Actions
{
	[ActionDescriptor("OutputDocument", "Output Document", Description = "Save as new document or revision.")]
	class JobOutputDocument : IJobOutputDocument
	{
		private const string DEFAULT_FOLDER = "DefaultFolder";
		private const string REUSE_LAST_FOLDER = "ReuseLastFolder";
		private const string LAST_FOLDER = "LastFolder";
		private const string OUTPUT_WINDOW_POSITION = "OutputWindowPosition";
		private const string NEW_DOCUMENT_WINDOW_POSITION = "NewDocumentWindowPosition";
		private const string BROWSE_FORM_POSITION = "BrowseFormPosition";
		private const string WORKFLOW_FORM_POSITION = "WorkflowFormPosition";
		private readonly ConnectorBase _connector;

		public JobOutputDocument(ConnectorBase connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}
		
		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			// The folder settings are read-only and browse-driven, so their values normally come
			// from OnSettingBrowsing rather than typing.
			setting_definitions.AddBrowseSetting(DEFAULT_FOLDER, "Default Folder", "Select a folder to be shown as the default Output Path when the Output Form is displayed.", ConnectorBrowseButtons.ButtonDots, ConnectorEditModes.ReadOnly, "", "", "");
			setting_definitions.AddCheckBoxSetting(REUSE_LAST_FOLDER, "Reuse Last Folder", "Restore the last folder path.", "true", "false", false, "", "");
			setting_definitions.AddBrowseSetting(LAST_FOLDER, "Last Folder", "The last folder path.", ConnectorBrowseButtons.ButtonDots, ConnectorEditModes.ReadOnly, "", "", "");
			// window positions
			setting_definitions.AddTextSetting(OUTPUT_WINDOW_POSITION, "Output Window Position", "", ConnectorTextBoxValidations.None, "", "", "");
			// These position settings are hidden from the user and handed to the view model or
			// ShowDialog so that window placement can be stored between runs.
			setting_definitions[OUTPUT_WINDOW_POSITION].Visible = false;
			setting_definitions.AddTextSetting(NEW_DOCUMENT_WINDOW_POSITION, "New Document Window Position", "", ConnectorTextBoxValidations.None, "", "", "");
			setting_definitions[NEW_DOCUMENT_WINDOW_POSITION].Visible = false;
			setting_definitions.AddTextSetting(BROWSE_FORM_POSITION, "Browse Form Position", "", ConnectorTextBoxValidations.None, "", "", "");
			setting_definitions[BROWSE_FORM_POSITION].Visible = false;
			setting_definitions.AddTextSetting(WORKFLOW_FORM_POSITION, "Workflow Form Position", "", ConnectorTextBoxValidations.None, "", "", "");
			setting_definitions[WORKFLOW_FORM_POSITION].Visible = false;
			// The handler does not check which setting is being browsed, so both DEFAULT_FOLDER
			// and LAST_FOLDER get the same folder chooser.
			setting_definitions.SettingBrowsing += OnSettingBrowsing;
			return true;
		}

		private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
		{
			try
			{
				(var result, var client) = _connector.GetOrCreateClient(e.Context, e.ConnectionSettings);

				// If no client could be obtained, the browse is cancelled and no new value is
				// assigned.
				if (result != ActionResult.Success)
				{
					e.Cancel = true;
					return;
				}

				// The client is disposed when browsing ends, as OutputDocument also disposes the
				// client it obtains.
				using (client)
				{
                    // Only folders can be picked, and the empty root path is passed as given to
                    // ChooseFolder_Form.
                    var choose_folder_options = new ChooseFolderDialogOptions
                    {
                        CanSelectDocument = false,
                        CanSelectFolder = true,
                        RootFolderPath = "",
                        ForAssociations = false
					};

					using (var folder_form = new ChooseFolder_Form(e.Context, client, choose_folder_options))
					{
						e.Context.LogDebugMessage(LogLevel.Trace, "Showing ChooseFolder_Form");

						// Only OK assigns SelectedPath as the new setting value; any other dialog
						// result cancels the browse.
						if (folder_form.ShowDialog(e.Context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
						{
							e.Context.LogDebugMessage(LogLevel.Trace, "User selected folder '" + folder_form.SelectedPath + "'");
							e.NewValue = folder_form.SelectedPath;
						}
						else
						{
							e.Context.LogDebugMessage(LogLevel.Trace, "User cancelled folder selection");
							e.Cancel = true;
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				// Any exception is logged, shown to the user and turns the browse into a cancel,
				// so it never escapes the settings UI.
				e.Context.LogException(LogLevel.Error, ex);
				e.Context.LogUserErrorMessage(ex.Message);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Returns the client creation result if that fails, Success only when the dialog returns
		/// true, Cancel otherwise, and Failure on any exception.
		/// </summary>
		public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				(var result, var client) = _connector.GetOrCreateClient(context, connection_settings);

				if (result != ActionResult.Success) return result;

				using (client)
				{

				var view = new OutputDocumentView();

				// The default folder is the starting path and may be replaced below when reuse of
				// the last folder is on.
				var setting = output_settings[DEFAULT_FOLDER];
				var folder_path = setting.Value;
				var model = new OutputDocumentViewModel(context, client, document_path, folder_path, view);
				view.DataContext = model;

				// NewDocument is the default and is changed only if a previous document can be
				// loaded below.
				model.SaveMethod = OutputDocumentMethods.NewDocument;

				model.NewDocumentWindowPosition = output_settings[NEW_DOCUMENT_WINDOW_POSITION];
				model.BrowseFormPosition = output_settings[BROWSE_FORM_POSITION];
				model.WorkflowFormPosition = output_settings[WORKFLOW_FORM_POSITION];
				// When reuse is checked, the stored last folder overrides the default folder, even
				// if it is empty.
				if (output_settings[REUSE_LAST_FOLDER].Checked)
				{
					model.ReuseFolderPath = true;
					model.FolderPath = output_settings[LAST_FOLDER].Value;
				}

				// If the previous document references yield an id and the model accepts it, the
				// save switches to a new version of that document.
				if (context.PreviousDocumentReferences.TryGetDocumentId(context, out int prev_document_id))
				{
					if (model.TrySetDocumentById(prev_document_id))
						model.SaveMethod = OutputDocumentMethods.NewVersion;
				}

				context.LogDebugMessage(LogLevel.Trace, "Showing Output Document view");

				var window_pos_setting = output_settings[OUTPUT_WINDOW_POSITION];
				// ShowDialog returns a nullable bool; both false and null lead to Cancel below.
				bool? result2 = context.ShowDialog(view, window_pos_setting, context.OwnerWindow);

				if (result2 == true)
				{
					// Folder choices are persisted only after a confirmed save, so cancelling
					// leaves the stored last folder unchanged.
					output_settings[REUSE_LAST_FOLDER].Checked = model.ReuseFolderPath;
					output_settings[LAST_FOLDER].Value = model.FolderPath;
					// A missing SavedDocumentId is recorded as 0.
					document_references.AddDocumentId(model.SavedDocumentId ?? 0);

					return ActionResult.Success;
				}

				return ActionResult.Cancel;
				}
			}
			catch (System.Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				// The user message carries an "OutputDocument Ex:" prefix, while the full
				// exception goes to the log.
				context.LogUserErrorMessage("OutputDocument Ex: " + ex.Message);
				return ActionResult.Failure;
			}
		}
	}
}
