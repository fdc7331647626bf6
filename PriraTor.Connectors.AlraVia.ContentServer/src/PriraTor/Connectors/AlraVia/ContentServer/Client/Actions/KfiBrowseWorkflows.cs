using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client.Tools;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
	/// <summary>
	/// Exposes a dialog-only workflow browse that returns the workflow name as display text and its
	/// serialised handle as hidden data.
	/// </summary>
	[ActionDescriptorAttribute("BrowseWorkflows", "Browse for a Workflow", Description = "Browse for a Workflow.")]
	internal class KfiBrowseWorkflows : IKfiBrowse
	{
		#region Setting Constants

		private const string SHOW_ENTERPRISE_WORKSPACE = "ShowEnterpriseWorkspace";
		private const string SHOW_PERSONAL_WORKSPACE = "ShowPersonalWorkspace";
		private const string ROOT_FOLDER = "RootFolder";
		private const string SHOW_HIDDEN_ITEMS = "ShowHiddenItems";
		private const string BROWSE_FORM_POSITION = "BrowseFormPosition";

		#endregion

		#region Private Fields

		private readonly Connector _connector;

		#endregion

		#region Constructors

		public KfiBrowseWorkflows (Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException (nameof (connector));
		}

		#endregion

		#region IKfiBrowseElementAction Members

		public ActionResult FieldReturnsHiddenData (IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			//	The browse for workflow method returns hidden data.
			returns_hidden_data = true;
			return ActionResult.Success;
		}

		public ActionResult GetFieldValues (
			IContext context, ISettings connection_settings, ISettings kfi_field_settings,
			List<string> display_values, List<string> hidden_values)
		{
			//	There are no lookup values because we have to use a dialog to choose workflows.
			throw new NotSupportedException ();
		}

		public ActionResult GetKfiFieldType (
			IContext context, ISettings connection_settings, ISettings kfi_field_settings,
			out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.Text;
			return ActionResult.Success;
		}

		public bool SettingDefinitions (IContext context, ISettings setting_definitions)
		{
			//	Add setting for allow access to Enterprise Workspace.
			setting_definitions.AddCheckBoxSetting (SHOW_ENTERPRISE_WORKSPACE, "Show Enterprise Workspace", "Allow user to browse Enterprise workspace.", "true", "false", true);

			//	Add setting for allow access to Personal Workspace.
			setting_definitions.AddCheckBoxSetting (SHOW_PERSONAL_WORKSPACE, "Show Personal Workspace", "Allow user to browse Personal workspace.", "true", "false", true);

			//	Add setting to specify a subfolder as the parent node (may be placeholder).
			setting_definitions.AddBrowseSetting (ROOT_FOLDER, "Top Level Folder", "Specify the parent folder to load when the Browse Specified Folder option is selected. Note: Format is \"folderID||volumeID\"");

			//	Add setting to open BrowseFolders_Form with showing hidden items or not.
			setting_definitions.AddCheckBoxSetting (SHOW_HIDDEN_ITEMS, "Show Hidden Items", "Use this to show hidden items when browsing folders.", "true", "false", false);

			//	Setting used to position the browse form.
			setting_definitions.AddTextSetting (BROWSE_FORM_POSITION, "Browse Form Position");
			setting_definitions[BROWSE_FORM_POSITION].Visible = false;

			//	Add event handler for browsing for folder location.
			setting_definitions.SettingBrowsing += OnSettingBrowsing;

			return true;
		}

		/// <summary>
		/// Method that handles the event when the browse button is clicked in a connector setting.
		/// <para>This instance holds a reference to the current context, the sender setting and also the old and new value so it can be used
		/// to evaluate, define and show custom dialog. Also it is the responsibility of the user of this class to set the new value.</para>
		/// </summary>
		/// <param name="sender">Original source of this event.</param>
		/// <param name="e">Arguments from the event.</param>
		private void OnSettingBrowsing (object sender, SettingBrowsingEventArgs e)
		{
			// Any failure cancels the setting edit so the existing value is kept.
			try
			{
				//	Create the Content Server client.
				var (result, csClient) = _connector.CreateClientAsync (e.Context, e.ConnectionSettings).GetAwaiter ().GetResult ();
				if (result != ActionResult.Success)
				{
					e.Cancel = true;
					return;
				}

				// Only the root folder setting has a browse handler; for other settings the event
				// returns without setting NewValue or Cancel.
				if (e.CurrentSetting.Id == ROOT_FOLDER)
				{
					//	Configure the browse options.
					var browseSettings = new BrowseFolders_Form.BrowseSettings ();
					// While configuring the root, only folders can be chosen and hidden items are
					// always shown, regardless of the field's own Show Hidden Items setting.
					browseSettings.SelectableNodeTypes.Add (NodeTypes.Folder); // the list of node types that can be selected
					browseSettings.VisibleNodeTypes.Add (NodeTypes.Folder); // the list of node types that are visible
					browseSettings.VisibleNodeTypes.Add (NodeTypes.Shortcut);
					browseSettings.RootWorkspaces.Add (BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
					browseSettings.RootWorkspaces.Add (BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
					browseSettings.ShowHiddenItems = true;

					using (var frm = new BrowseFolders_Form (e.Context, csClient, browseSettings))
					{
						//	Show the browse form.
						if (frm.ShowDialog (e.Context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
						{
							//	Existing element selected -> create handle.
							var node = frm.SelectedNode;
							// The folder is stored in the same serialised handle form that
							// ShowBrowseDialog later deserialises from this setting.
							var handle = new ObjectHandle (node.ID, node.VolumeId);

							//	Return the selected item.
							e.NewValue = handle.Serialise ();
						}
					}
				}
			}
			catch (Exception ex)
			{
				e.Context.LogException (LogLevel.Warning, ex, false);
				e.Context.LogUserErrorMessage (ex.Message);

				e.Cancel = true;
			}
		}

		public ActionResult ShowBrowseDialog (
			IContext context, ISettings connection_settings, ISettings kfi_field_settings,
			List<string> display_values, List<string> hidden_values)
		{
			try
			{
				//	Create the Content Server client.
				var (result, csClient) = _connector.CreateClientAsync (context, connection_settings).GetAwaiter ().GetResult ();
				if (result != ActionResult.Success)
					return result;

				//	Configure the browse options.
				var browseSettings = new BrowseFolders_Form.BrowseSettings ();
				// Workflow maps are the only selectable type; folders and shortcuts are visible
				// only so the user can navigate to them.
				browseSettings.ShowHiddenItems = kfi_field_settings[SHOW_HIDDEN_ITEMS].Checked;
				browseSettings.VisibleNodeTypes.Add (NodeTypes.Folder);
				browseSettings.VisibleNodeTypes.Add (NodeTypes.Shortcut);
				browseSettings.VisibleNodeTypes.Add (NodeTypes.WorkflowMap);
				browseSettings.SelectableNodeTypes.Add (NodeTypes.WorkflowMap);

				// Each enabled workspace adds a root; if both are unchecked and no root folder is
				// set, no roots are added.
				if (kfi_field_settings[SHOW_ENTERPRISE_WORKSPACE].Checked)
				{
					browseSettings.RootWorkspaces.Add (BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
				}

				if (kfi_field_settings[SHOW_PERSONAL_WORKSPACE].Checked)
				{
					browseSettings.RootWorkspaces.Add (BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
				}

				// Placeholders are resolved first, so an empty result after substitution means no
				// specified folder root is added.
				var rootFolder = context.ReplacePlaceholders (kfi_field_settings[ROOT_FOLDER].Value);
				if (!String.IsNullOrEmpty (rootFolder))
				{
					// A value that is not a valid serialised handle throws here and is reported
					// through the catch below as Exception.
					var handle = ObjectHandle.Deserialise (rootFolder);
					browseSettings.RootWorkspaces.Add (BrowseFolders_Form.ParentNodeType_Enum.SpecifiedFolder);
					browseSettings.ParentID = handle.NodeId;
					browseSettings.ParentVolume = handle.VolumeId;
				}

				using (var frm = new BrowseFolders_Form (context, csClient, browseSettings))
				{
					//	Show the browse form.
					var positionSetting = kfi_field_settings[BROWSE_FORM_POSITION];
					if (DialogHelper.ShowDialog (context, frm, positionSetting, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
					{
						//	Existing element selected -> create handle.
						var node = frm.SelectedNode;
						// The handle keeps both node and volume IDs so the hidden value can locate
						// the workflow exactly.
						var handle = new ObjectHandle (node.ID, node.VolumeId);

						//	Return the selected item.
						display_values.Clear ();
						display_values.Add (node.Name);

						//	Serialise the handle and add the kfi to the resulting hidden value.
						hidden_values.Clear ();
						// Keep this in step with FieldReturnsHiddenData returning true, giving one
						// hidden value for the one display value.
						hidden_values.Add (handle.Serialise ());

						return ActionResult.Success;
					}
				}
			}
			catch (Exception ex)
			{
				context.LogException (LogLevel.Warning, ex, false);
				context.LogUserErrorMessage (ex.Message);

				return ActionResult.Error;
			}

			//	Cancelled by user
			return ActionResult.Cancel;
		}

		#endregion
	}
}
