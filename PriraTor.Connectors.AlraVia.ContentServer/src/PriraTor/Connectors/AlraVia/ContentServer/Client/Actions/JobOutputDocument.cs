/*
 * Defines the settings for saving a local document into the repository and runs the save dialog.
 * `SettingDefinitions` registers a default-folder browse setting and a hidden form-position
 * setting. It also hooks `OnSettingBrowsing`, so the browse button opens a folder picker that
 * stores the choice as a serialised `ObjectHandle`. `OutputDocument` chooses the node to
 * preselect. It tries the previously imported document's ID first and then the configured default
 * folder, and shows `Output_Form` with that node. It records the saved document's node and volume
 * IDs as references. Exceptions become Failure, and closing the dialog without OK gives Cancel.
 */
using System;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
	[ActionDescriptor("OutputDocument", "Save Document", Description = "Save a new document or revision.")]
	class JobOutputDocument: IJobOutputDocument
	{
		#region Settings

		const string DEFAULT_FOLDER = "DefaultFolder";
		const string OUTPUT_FORM_POSITION = "OutputFormPosition";

		#endregion

		readonly Connector _connector;

		public JobOutputDocument(Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		#region IJobOutputDocument Members

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddBrowseSetting(
				DEFAULT_FOLDER,
				caption: "Default Folder",
				help_text: "Select a default folder for the Output Form.",
				designer_default: "",
				buttons: ConnectorBrowseButtons.Assisted,
				edit_modes: ConnectorEditModes.Manual
			);
			setting_definitions.AddTextSetting(
				OUTPUT_FORM_POSITION,
				caption: "Output Form Position",
				help_text: "",
				validation_mask: ConnectorTextBoxValidations.None,
				validation_expression: "",
				validation_title: "",
				validation_message: ""
			);

			setting_definitions[OUTPUT_FORM_POSITION].Visible = false;

			// The handler runs for browse requests on these settings and checks
			// `CurrentSetting.Id`, so it only acts for the default-folder setting.
			setting_definitions.SettingBrowsing += OnSettingBrowsing;

			return true;
		}

		void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
		{
			try
			{
				// A client is created before the setting ID is checked; if creation fails the
				// browse is cancelled through `e.Cancel`.
				var (result, client) = _connector.CreateClientAsync(e.Context, e.ConnectionSettings).GetAwaiter().GetResult();
				if (result != ActionResult.Success)
				{
					e.Cancel = true;
					return;
				}

				if (e.CurrentSetting.Id == DEFAULT_FOLDER)
				{
					var browse_settings = new BrowseFolders_Form.BrowseSettings();
					// Folders and shortcuts are both selectable, so the stored default can point
					// at a shortcut node as well as a folder.
					browse_settings.SelectableNodeTypes.Add(NodeTypes.Folder);
					browse_settings.SelectableNodeTypes.Add(NodeTypes.Shortcut);
					browse_settings.VisibleNodeTypes.Add(NodeTypes.Folder);
					browse_settings.VisibleNodeTypes.Add(NodeTypes.Shortcut);
					browse_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
					browse_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);

					using (var browse_form = new BrowseFolders_Form(e.Context, client, browse_settings))
					{
						if (browse_form.ShowDialog(e.Context.OwnerWindow) == DialogResult.OK)
						{
							var selected_node = browse_form.SelectedNode;
							var handle = new ObjectHandle(selected_node.ID, selected_node.VolumeId);
							// The value is stored as "NodeId||VolumeId", so node 123 in volume 4
							// becomes "123||4", which `OutputDocument` parses back with
							// `ObjectHandle.Deserialise`. Without OK, `NewValue` is left as it
							// was.
							e.NewValue = handle.Serialise();
						}
					}
				}
			}
			catch (Exception e1)
			{
				// Errors are logged and shown to the user instead of propagating into the settings
				// UI; `e.Cancel` is not set on this path.
				e.Context.LogException(LogLevel.Error, e1);
				e.Context.LogUserErrorMessage(e1.Message);
			}
		}

		public ActionResult OutputDocument(IContext context, ISettings connection_settings, ISettings output_settings, string document_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
		{
			try
			{
				var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();
				if (result != ActionResult.Success)
				{
					return result;
				}

				NodeInfo default_node = null;

				// The context serves as the logger here. Whether a document ID is present depends
				// on what an earlier action put into the previous references.
				if (context.PreviousDocumentReferences.TryGetDocumentId(context, out var document_id))
				{
					context.LogDebugMessage("Using last imported document as default node: NodeId={0}", document_id);

					// The lookup passes volume ID 0 rather than a stored volume reference. If no
					// node comes back, `default_node` stays null and the configured folder is
					// tried next.
					default_node = client.GetNodeAsync(0, document_id).GetAwaiter().GetResult().Value;
				}

				if (default_node == null)
				{
					// Placeholders in the stored value are expanded before parsing. An empty
					// result means no default, and the form opens without a preselected node.
					string handle_string = context.ReplacePlaceholders(output_settings[DEFAULT_FOLDER].Value);
					if (!String.IsNullOrEmpty(handle_string))
					{
						// `Deserialise` does not throw on malformed text; parts that cannot be
						// parsed stay 0 in the handle.
						var handle = ObjectHandle.Deserialise(handle_string);

						context.LogDebugMessage("Loading default node for Output Form: NodeId={0}", handle.NodeId);

						var drc = client.GetNodeAsync(handle.VolumeId, handle.NodeId).GetAwaiter().GetResult();
						// A failed lookup is not reported; the form simply opens with no default
						// node.
						if (drc.Success)
						{
							default_node = drc.Value;
						}
					}
				}

				using (var output_form = new Output_Form(context, client, document_path))
				{
					// This may be null when neither the previous document nor the default folder
					// yielded a node.
					output_form.DefaultSelectedNode = default_node;

					var pos_setting = output_settings[OUTPUT_FORM_POSITION];
					if (DialogHelper.ShowDialog(context, output_form, pos_setting, context.OwnerWindow) == DialogResult.OK)
					{
						// `SavedDocumentHandle` is read only after the dialog closes with OK, and
						// its IDs become the references returned to the caller.
						document_references.AddDocumentId(output_form.SavedDocumentHandle.NodeId);
						document_references.AddVolumeId(output_form.SavedDocumentHandle.VolumeId);

						return ActionResult.Success;
					}
				}

			}
			catch (Exception e1)
			{
				context.LogException(LogLevel.Error, e1);
				context.LogUserErrorMessage(e1.Message);

				return ActionResult.Failure;
			}

			// Reached when the output dialog closes without OK.
			return ActionResult.Cancel;
		}

		#endregion
	}
}
