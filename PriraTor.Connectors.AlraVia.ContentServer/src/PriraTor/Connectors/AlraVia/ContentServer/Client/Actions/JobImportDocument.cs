/*
 * Lets the user pick a document in a repository browse dialog and downloads its content into a new
 * local file under `target_folder`, returning that file's path. A client is created first through
 * the shared `Connector`; a failed creation is passed straight back. The dialog shows folders,
 * compound documents and shortcuts for navigation, but only documents can be selected. The file
 * name comes from the selected node. The download streams into a file opened exclusively, and the
 * stream is marked for deletion on close unless the fetch succeeds. The result is Success, Failure
 * or Cancel, and `returned_document_path` is null unless Success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.AlraVia.ContentServer.Library;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
	[ActionDescriptor("ImportDocument", "Import Document", Description = "Import a document.")]
	class JobImportDocument: IJobImportDocument
	{
		#region Settings

		/// <summary>
		/// Hidden setting that holds the browse dialog's position; `DialogHelper.ShowDialog`
		/// receives it each time the dialog is shown.
		/// </summary>
		const string BROWSE_FORM_POSITION = "BrowseFormPosition";

		#endregion

		readonly Connector _connector;

		public JobImportDocument(Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException(nameof(connector));
		}

		#region IJobImportDocument Members

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddTextSetting(
				BROWSE_FORM_POSITION,
				caption: "Browse Form Position",
				help_text: "",
				validation_mask: ConnectorTextBoxValidations.None,
				validation_expression: "",
				validation_title: "",
				validation_message: ""
			);

			// Hidden from the settings UI; its value is passed to `DialogHelper.ShowDialog` rather
			// than edited by hand.
			setting_definitions[BROWSE_FORM_POSITION].Visible = false;

			return true;
		}

		public PriraTor.Connectors.Sdk.Client.ActionResult ImportDocument(IContext context, ISettings connection_settings, ISettings import_document_settings, IEnumerable<string> files_to_import, IEnumerable<string> files_to_delete, string target_folder, out string returned_document_path, IDocumentReferenceCollection document_references)
		{
			// The interface method is synchronous, so the async client creation is blocked on
			// here; any non-Success result, including Cancel, is returned unchanged with no path.
			var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();
			if (result != ActionResult.Success)
			{
				returned_document_path = null;
				return result;
			}

			var browse_settings = new BrowseFolders_Form.BrowseSettings();
			// Only documents are selectable; the other visible types let the user open folders,
			// compound documents and shortcuts to reach them.
			browse_settings.SelectableNodeTypes.Add(NodeTypes.Document);
			browse_settings.VisibleNodeTypes.Add(NodeTypes.Document);
			browse_settings.VisibleNodeTypes.Add(NodeTypes.Folder);
			browse_settings.VisibleNodeTypes.Add(NodeTypes.CompoundDocument);
			browse_settings.VisibleNodeTypes.Add(NodeTypes.Shortcut);
			browse_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
			browse_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);
			using (var browse_form = new BrowseFolders_Form(context, client, browse_settings))
			{
				var pos_setting = import_document_settings[BROWSE_FORM_POSITION];
				if (DialogHelper.ShowDialog(context, browse_form, pos_setting, context.OwnerWindow) == DialogResult.OK)
				{
					var selected_node = browse_form.SelectedNode;

					string fileType = selected_node.FileType;
					if (!String.IsNullOrEmpty(fileType))
					{
						// This changes the selected node's `Name` in place. For example, `Name`
						// "Report" with `FileType` "pdf" becomes "Report.pdf", and "Report.docx"
						// becomes "Report.pdf" too.
						selected_node.Name = Path.ChangeExtension(selected_node.Name, fileType);
					}

					// `GetFileName` drops any directory part, so "a/b.txt" gives "b.txt".
					// Rejecting empty, "." and ".." keeps the combined path a file name directly
					// inside `target_folder`.
					var file_name = Path.GetFileName(selected_node.Name);
					if (String.IsNullOrEmpty(file_name) || file_name == "." || file_name == "..")
					{
						context.LogUserErrorMessage(String.Format("Invalid document name '{0}'.", selected_node.Name));
						returned_document_path = null;
						return ActionResult.Failure;
					}

					returned_document_path = Path.Combine(target_folder, file_name);
					// The path returned by `GenerateVersionedFilePath` replaces the combined one;
					// that path is the one opened, logged and handed back to the caller.
					returned_document_path = FileSystemUtil.GenerateVersionedFilePath(returned_document_path, 0);

					context.LogDebugMessage("Opening file stream '{0}'", returned_document_path);

					var rights = FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData |
						FileSystemRights.ReadExtendedAttributes | FileSystemRights.WriteExtendedAttributes |
						FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes | FileSystemRights.Delete |
						FileSystemRights.ReadPermissions;

					// `FileMode.Create` replaces any existing file at the path, and
					// `FileShare.None` keeps other handles off it while content is written.
					using (var stream = new FileStream(returned_document_path, FileMode.Create, rights, FileShare.None, 4096, FileOptions.None))
					{
						// This stays false on every path except the successful return, so a failed
						// fetch or an exception both trigger the deletion mark in the finally
						// block.
						var valid_output = false;

						try
						{
							// The selected node's content is written straight into the open file
							// stream, and the returned result reports whether the fetch worked.
							var rc = client.FetchVersionAsync(selected_node.VolumeId, selected_node.ID, 0, stream).GetAwaiter().GetResult();
							if (rc.Success)
							{
								context.LogDebugMessage("File Length = {0}", stream.Length);

								// These references can be read back with `TryGetDocumentId` and
								// `TryGetVolumeId`; `OutputDocument` reads the document ID from
								// its context's previous references.
								document_references.AddDocumentId(selected_node.ID);
								document_references.AddVolumeId(selected_node.VolumeId);

								valid_output = true;
								return ActionResult.Success;
							}

							context.LogUserErrorMessage(rc.ErrorMessage);
							returned_document_path = null;
							return ActionResult.Failure;
						}
						finally
						{
							// The finally block runs before the using block disposes the stream,
							// so the mark is applied while the handle is still open.
							if (!valid_output)
							{
								FileSystemUtil.SetStreamToBeDeletedOnClose(context, stream);
							}
						}
					}
				}
			}

			// Reached only when the browse dialog closes without OK.
			returned_document_path = null;
			return ActionResult.Cancel;
		}

		#endregion
	}
}
