using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.Client.Actions
{
	// Define the action provider, registering it with an ActionName and DisplayName
	[ActionDescriptor("ImportDocument", "Import Document", Description = "Import a document.")]
	internal class JobImportDocumentProvider : IJobImportDocument
	{
		private readonly BaseConnector _connector;

		public JobImportDocumentProvider(BaseConnector connector)
		{
			_connector = connector;
		}

		/// <summary>
		/// Accepted file extensions for import, held without a leading dot; nothing in this class
		/// reads the list.
		/// </summary>
		private static readonly string[] IMPORT_FILE_TYPES = { "bmp", "gif", "jpg", "jp2", "tif", "tiff", "pdf", "png" };

		/// <summary>
		/// Typed view of the action's settings. Load reads them all, but Save writes back only the
		/// saved searches, so the other values are changed only through the settings editor.
		/// </summary>
		private class Settings
		{
			// Settings for action configuration
			private const string RETURN_ID = "ReturnId";
			private const string FORM_POSITION = "FormPosition";
			private const string SAVED_SEARCHES = "SavedSearches";

			// Setting properties.
			public string ReturnDocumentReferenceType { get; set; }
			public ISetting FormPosition { get; set; }
			public List<UI.Models.SavedIndexSearch> SavedSearches { get; set; }

			/// <summary>
			/// The form position and saved searches are kept as hidden text settings, so they are
			/// stored with the action but never shown for editing. Returns true so the host
			/// displays the settings.
			/// </summary>
			public static bool AddSettingDefinitions(ISettings action_settings)
			{
				action_settings.AddListSetting(RETURN_ID, "Return ID", "Specify the type of ID that should be used to populate the <<DOCID>> placeholder.", ConnectorEditModes.AddEditDelete, "Document Set", DocumentReferenceTypeNames.All(), "", "");
				action_settings.AddTextSetting(FORM_POSITION, "", "", ConnectorTextBoxValidations.None);
				action_settings.AddTextSetting(SAVED_SEARCHES, "", "", ConnectorTextBoxValidations.None);
				action_settings[FORM_POSITION].Visible = false;
				action_settings[SAVED_SEARCHES].Visible = false;
				return true;
			}

			public void Load(ILogger logger, ISettings action_settings)
			{
				ReturnDocumentReferenceType = action_settings[RETURN_ID].Value;
				FormPosition = action_settings[FORM_POSITION];
				// A missing or unreadable stored value gives null rather than an exception, and
				// the form is then handed a null list.
				SavedSearches = SavedIndexSearchSerialiser.DeserialiseOrNull(logger, action_settings[SAVED_SEARCHES].Value);
			}

			public void Save(ILogger logger, ISettings action_settings)
			{
				// Only the saved searches change at run time, so they are the only value written
				// back.
				action_settings[SAVED_SEARCHES].Value = SavedIndexSearchSerialiser.SerialiseOrNull(logger, SavedSearches);
			}
		}


		/// <summary>
		/// Optional method to implement if you need to create settings for your action so they can be configured
		/// before the action is executed.
		/// </summary>
		/// <param name="context">The context is an intermediary object between the action and the system that can be used to write message 
		/// to windows application event log (file), ECM system log and display message to user.</param>
		/// <param name="import_document_settings">Connector action settings</param>
		/// <returns>True if there are settings to display and retreive from user, otherwise false.</returns>
		public bool SettingDefinitions(IContext context, ISettings import_document_settings)
		{
			return Settings.AddSettingDefinitions(import_document_settings);
		}

		/// <summary>
		/// Called when an action is executed by the system.
		/// </summary>
		/// <param name="context">The context is an intermediary object between the action and the system that can be used to write message 
		/// to windows application event log (file), ECM system log and display message to user.</param>
		/// <param name="connection_settings">Connector connection settings object.</param>
		/// <param name="import_document_settings">Connector action settings object.</param>
		/// <param name="files_to_import">List of files that currently exist on the server.</param>
		/// <param name="files_to_delete">List of files that should be deleted.</param>
		/// <param name="target_folder">The folder that imported file should be imported to.</param>
		/// <param name="document_references">Return value - any references to the imported document that can be used by actions.</param>
		/// <param name="returned_document_path">Return value - the imported document path relative to the target folder</param>
		/// <returns>ActionResult</returns>
		public ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
		{
			// The out value must be set on every path, including Cancel and Failed, where it stays
			// null.
			returned_document_path = null;
			try
			{
				// Read connector action settings
				var settings = new Settings();
				settings.Load(context, import_document_settings);

				// Create a client for the ECM system
				if (!_connector.CreateClient(context, connection_settings, false, out var client))
					return ActionResult.Failure;

				// Create the search form
				using (var search_indexes = new SearchIndexes_Form(client, context))
				{
					// Retrieve the document profile used for searching documents.
					var search_profile = Common.Utilities.GetDocumentSearchFormProfile(client);

					// Configure the forms settings
					search_indexes.AllowMultiSelect = false;
					// Single selection, fixed view and no new indexes keep the result to one
					// existing document of the client's default view.
					search_indexes.DisableViewCombo = true;
					search_indexes.DisableAddNewIndex = true;
					search_indexes.DefaultViewName = client.DocumentViewName;
					search_indexes.SavedSearches = settings.SavedSearches;

					// CHECK user selected an index
					if (search_indexes.ShowDialog(null, search_profile, false, context.OwnerWindow) == DialogResult.OK &&
						search_indexes.SelectedIndexes != null && search_indexes.SelectedIndexes.Length > 0)
					{
						// Get the document ID
						var doc_index = Common.Utilities.GetIdFromDocumentIndexString(search_indexes.SelectedIndexes[0]);
						// Value is read without checking for success, so an unresolvable index
						// ends in the catch block and returns Failed.
						var doc_id = client.DocumentIdFromIndexString(doc_index).Value;

						// Retrieve saved search ensuring global list is persisted
						settings.SavedSearches = search_indexes.SavedSearches;
						settings.Save(context, import_document_settings);

						// Download the document
						context.LogDebugMessage(LogLevel.Debug, "Executing DownloadDocument");
						var download_result = client.DownloadDocument(doc_id, target_folder);
						if (download_result.Success)
						{
							context.LogDebugMessage(LogLevel.Debug, "Resolving document set id");
							// The document set ID is looked up only after a successful download,
							// so a failed download never triggers this extra lookup.
							var ds_id = client.GetDocumentSetID(doc_id).Value;
							context.LogDebugMessage(LogLevel.Debug, $"Updating document reference. DocID={doc_id}, DocSetID={ds_id}");
							context.LogDebugMessage(LogLevel.Trace, $"Adding document reference: DocumentId={doc_id}");
							// The configured reference type picks which ID fills the <<DOCID>>
							// placeholder; both IDs are passed as strings.
							document_references.Populate(settings.ReturnDocumentReferenceType, doc_id.ToString(), ds_id.ToString());

							// Return the downloaded file path
							returned_document_path = download_result.Value;
							return ActionResult.Success;
						}
						else
						{
							context.LogUserErrorMessage($"File download from ECM failed - {download_result.ErrorMessage}");
							return ActionResult.Failure;
						}
					}
				}

				// Returned with cancel
				return ActionResult.Cancel;
			}
			catch (Exception ex)
			{
				// Any exception, including a failed ID lookup, is logged in full and shown to the
				// user in short, and the action reports Failed.
				context.LogException(LogLevel.Error, ex);
				context.LogUserErrorMessage("ImportDocument Ex: " + ex.Message);
				return ActionResult.Failure;
			}
		}
	}
}
