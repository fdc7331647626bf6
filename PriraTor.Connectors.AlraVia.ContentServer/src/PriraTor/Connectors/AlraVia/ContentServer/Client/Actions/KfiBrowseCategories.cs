/*
 * Provides a browse-type field that lets the user pick one category node from the repository's
 * category workspace. The field declares itself single-select and as returning hidden data.
 * `GetFieldValues` is not supported, so values come only from `ShowBrowseDialog`. That method
 * creates a client, shows a browse dialog rooted at the category workspace with an optional
 * hidden-items switch, and returns the category name as the display value. The serialised
 * `ObjectHandle` becomes the hidden value. Client failures are passed back, exceptions become
 * Failure, and closing without OK gives Cancel.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
	[ActionDescriptor("BrowseCategories", "Browse for Category", Description = "Browse for a Category.")]
	class KfiBrowseCategories: IKfiBrowse
	{
		#region Settings

		const string SHOW_HIDDEN_ITEMS = "ShowHiddenItems";
		const string BROWSE_FORM_POSITION = "BrowseFormPosition";

		#endregion

		readonly Connector _connector;

		public KfiBrowseCategories(Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		#region IKfiBrowse Members

		public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
		{
			// Hidden data is the serialised node and volume handle that `ShowBrowseDialog` puts in
			// `hidden_values`, alongside the visible name.
			returns_hidden_data = true;
			return ActionResult.Success;
		}

		public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			// Listing all values is not supported; callers that request them get an exception, so
			// this field is filled only through the browse dialog.
			throw new NotSupportedException();
		}

		public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
		{
			field_type = KfiFieldTypes.SingleSelect;
			return ActionResult.Success;
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddCheckBoxSetting(
				SHOW_HIDDEN_ITEMS,
				caption: "Show Hidden Items",
				help_text: "Use this to show hidden items when browsing folders.",
				checked_value: "true",
				unchecked_value: "false",
				initial_state: false,
				designer_default: "",
				display_value: ""
			);
			setting_definitions.AddTextSetting(
				BROWSE_FORM_POSITION,
				caption: "Browse Form Position",
				help_text: "",
				validation_mask: ConnectorTextBoxValidations.None,
				validation_expression: "",
				validation_title: "",
				validation_message: ""
			);

			setting_definitions[BROWSE_FORM_POSITION].Visible = false;

			return true;
		}

		public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
		{
			try
			{
				var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();
				if (result != ActionResult.Success)
				{
					return result;
				}

				var browse_settings = new BrowseFolders_Form.BrowseSettings();
				// The checkbox setting stored with the field decides whether hidden repository
				// items appear in the dialog.
				browse_settings.ShowHiddenItems = kfi_field_settings[SHOW_HIDDEN_ITEMS].Checked;
				// Only categories are selectable; category folders, folders and shortcuts are
				// shown just so the user can navigate to them.
				browse_settings.SelectableNodeTypes.Add(NodeTypes.Category);
				browse_settings.VisibleNodeTypes.Add(NodeTypes.Category);
				browse_settings.VisibleNodeTypes.Add(NodeTypes.CategoryFolder);
				browse_settings.VisibleNodeTypes.Add(NodeTypes.Folder);
				browse_settings.VisibleNodeTypes.Add(NodeTypes.Shortcut);
				// The dialog is rooted only at the category workspace, unlike the document and
				// folder pickers that use enterprise and personal workspaces.
				browse_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.CategoryWorkspace);

				using (var browse_form = new BrowseFolders_Form(context, client, browse_settings))
				{
					var pos_setting = kfi_field_settings[BROWSE_FORM_POSITION];
					if (DialogHelper.ShowDialog(context, browse_form, pos_setting, context.OwnerWindow) == System.Windows.Forms.DialogResult.OK)
					{
						var selected_node = browse_form.SelectedNode;
						var handle = new ObjectHandle(selected_node.ID, selected_node.VolumeId);

						// Both lists are cleared and receive exactly one entry each, kept
						// index-aligned. For node 57 named "Contract" in volume 2, the display
						// value is "Contract" and the hidden value is "57||2".
						display_values.Clear();
						display_values.Add(selected_node.Name);

						hidden_values.Clear();
						hidden_values.Add(handle.Serialise());

						return ActionResult.Success;
					}

					// Cancelling leaves both lists unchanged.
					return ActionResult.Cancel;
				}
			}
			catch (Exception e1)
			{
				context.LogException(LogLevel.Error, e1);
				context.LogUserErrorMessage(e1.Message);

				return ActionResult.Failure;
			}
		}

		#endregion
	}
}
