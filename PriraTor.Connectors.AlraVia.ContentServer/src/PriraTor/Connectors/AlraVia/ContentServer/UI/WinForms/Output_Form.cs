/*
 * Runs a save dialog that stores the local file at DocumentPath in the content server, either as a
 * new document in a chosen folder or as a new version of a chosen document. The constructor must
 * store the context and client before InitializeComponent, because the designer code builds the
 * classification and security panels from them. Choosing a target in CreateIn_Combo, from
 * DefaultSelectedNode on first show or from the browse dialog, reshapes the form through
 * UpdateGeneralTab and UpdateCreateButton. Create then reads category values and calls AddDocument
 * or AddVersion, which set SavedDocumentHandle on success before the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using PriraTor.Connectors.AlraVia.ContentServer.Client;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.Controls;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
	internal partial class Output_Form : Form
	{
		#region Fields.

		/// <summary>
		/// Caption for OK_Button when the target is a document.
		/// </summary>
		private const string ADD_VERSION = "Add Version";
		/// <summary>
		/// Caption for OK_Button when the target is a folder.
		/// </summary>
		private const string CREATE_DOCUMENT = "Create Document";

		private readonly IContext _context;
		private readonly Library.IContentServerClient _client;

		private string _documentPath;

		private BrowseFolders_Form _folderBrowser;
		private EditCategories_Form _categoryEditForm;

		private NodeInfo _defaultSelectedNode;

		#endregion

		#region Constructors.

		public Output_Form(IContext context, Library.IContentServerClient client, string document_path)
		{
			_context = context ?? throw new ArgumentNullException(nameof(context));
			_client = client ?? throw new ArgumentNullException(nameof(client));
			// _categoryEditForm is built here, before the designer code runs, so it exists by the
			// time Category_Button or Create is clicked.
			_documentPath = document_path ?? throw new ArgumentNullException(nameof(document_path));

			_categoryEditForm = new EditCategories_Form(_context, _client);
				
			InitializeComponent();
		}

		#endregion

		#region Properties.

		/// <summary>
		/// Stays null until AddDocument or AddVersion succeeds; callers read it after an OK result.
		/// </summary>
		public ObjectHandle SavedDocumentHandle { get; private set; }

		/// <summary>
		/// Read only when the form is shown, so it must be set before showing to preselect a
		/// target.
		/// </summary>
		public NodeInfo DefaultSelectedNode
		{
			get => _defaultSelectedNode;
			set => _defaultSelectedNode = value;
		}

		/// <summary>
		/// Changing this after the first Browse click does not change the browser's extension
		/// filter, which is fixed when that browser is built.
		/// </summary>
		public string DocumentPath
		{
			get => _documentPath;
			set => _documentPath = value;
		}
		#endregion

		#region Event Handlers.

		void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		void CreateIn_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateGeneralTab();
			UpdateCreateButton();
		}

		void Output_Form_Shown(object sender, EventArgs e)
		{
			SetupForm();
		}

		void Create_Button_Click(object sender, EventArgs e)
		{
			// Stays false if category values cannot be read or the node is neither a folder nor a
			// document, so the dialog remains open.
			bool result = false;

			var selectedNode = (NodeInfo) CreateIn_Combo.SelectedItem;

			CategoryValue[] categoryValues = null;
			// A false return skips saving entirely; a null array passes null on to the save call.
			var getCategoryResult = _categoryEditForm.GetCategoryValues(ref categoryValues);

			if (getCategoryResult)
			{
				if (selectedNode.SubType == NodeTypes.Folder)
				{
					result = AddDocument(selectedNode, categoryValues?.ToList());
				}
				else if (selectedNode.SubType == NodeTypes.Document)
				{
					result = AddVersion(selectedNode, categoryValues?.ToList());
				}
			}

			if (result)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		void Browse_Button_Click(object sender, EventArgs e)
		{
			UseWaitCursor = true;
			// The browser is built once and reused, so later clicks reopen it with the same
			// settings and state.
			if (_folderBrowser == null)
			{
				var browseSettings = new BrowseFolders_Form.BrowseSettings();
				
				// Filter for Folders and Documents.
				browseSettings.SelectableNodeTypes.Add(NodeTypes.Document);
				browseSettings.SelectableNodeTypes.Add(NodeTypes.Folder);

				// Show only Documents, Folders and Shortcuts.
				browseSettings.VisibleNodeTypes.Add(NodeTypes.Document); 
				browseSettings.VisibleNodeTypes.Add(NodeTypes.Folder);
				browseSettings.VisibleNodeTypes.Add(NodeTypes.Shortcut);

				// Show only Enterprise and Personal workspace
				browseSettings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
				browseSettings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);

				// For "C:\docs\report.pdf" the extension ".pdf" becomes "pdf" here.
				browseSettings.FilterFileTypeExt = Path.GetExtension(_documentPath).TrimStart('.');

				_context.LogDebugMessage(LogLevel.Trace, "Filtering viewable file type extension to '{0}'", browseSettings.FilterFileTypeExt);

				_folderBrowser = new BrowseFolders_Form(_context, _client, browseSettings);
			}

			if (_folderBrowser.ShowDialog() == DialogResult.OK)
			{

				var nodeInfo = _folderBrowser.SelectedNode;

				// Selecting the returned index raises SelectedIndexChanged, which rebuilds the
				// fields for the new target.
				int index = AddNodeToComboBox(ref CreateIn_Combo, nodeInfo);

				CreateIn_Combo.SelectedIndex = index;
			}
			UseWaitCursor = false;
		}

		void Category_Button_Click(object sender, EventArgs e)
		{
			_categoryEditForm.ShowDialog("Edit Categories");
		}

		#endregion

		#region Methods.
		private void SetupForm()
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			SuspendLayout();

			// A folder with no default node leaves every optional frame hidden and only Browse
			// useful.
			ReuseSettings_CheckBox.Checked = false;
			
			Name_Text.Text = Path.GetFileNameWithoutExtension(DocumentPath);

			// For "Report.PDF" the name box gets "Report" and this label ".pdf".
			FileExtension_Label.Text = Path.GetExtension(DocumentPath).ToLower();

			if (DefaultSelectedNode == null)
			{
				SetVersioningFrameVisible(false);
				SetClassificationFrameVisible(false);
				SetSuppMarkingsFrameVisible(false);
				SetSecurityLevelFrameVisible(false);
				SetCategoryEditFrameVisible(false);

				Browse_Button.Focus();
			}
			else
			{
				// Select default node.
				int default_index = AddNodeToComboBox(ref CreateIn_Combo, DefaultSelectedNode);

				// Setting the index raises SelectedIndexChanged, so UpdateGeneralTab has already
				// run before the call below.
				CreateIn_Combo.SelectedIndex = default_index;

				OK_Button.Focus();
			}

			UpdateCreateButton();

			ResumeLayout(true);

			Cursor = Cursors.Default;
			UseWaitCursor = false;
		}

		/// <summary>
		/// With no selection nodeInfo is null, the SubType access throws, and the exception is
		/// swallowed, leaving the button's enabled state unchanged; at first show that is the
		/// designer's disabled state.
		/// </summary>
		private void UpdateCreateButton()
		{
			try
			{
				var nodeInfo = CreateIn_Combo.SelectedItem as NodeInfo;
				bool canCreate = false;
				// Any other subtype leaves canCreate false and disables the button.
				switch (nodeInfo.SubType)
				{
					case NodeTypes.Folder:
						canCreate = nodeInfo.PermCreateNode;
						break;
					case NodeTypes.Document:
						canCreate = nodeInfo.PermSee; // Can always version under a document.
						break;
				}
				OK_Button.Enabled = canCreate;
			}
			catch (Exception)
			{
			}
		}

		private void SetClassificationFrameVisible(bool is_visible)
		{
			Classification_Label.Visible = is_visible;
			Classification_Panel.Visible = is_visible;
		}

		private void SetSecurityLevelFrameVisible(bool is_visible)
		{
			SecurityLevel_Label.Visible = is_visible;
			SecurityLevel_Panel.Visible = is_visible;
		}

		private void SetSuppMarkingsFrameVisible(bool is_visible)
		{
			SuppMarkings_Label.Visible = is_visible;
			SuppMarkings_Panel.Visible = is_visible;
		}

		private void SetVersioningFrameVisible(bool is_visible)
		{
			Versioning_Label.Visible = is_visible;
			Versioning_Panel.Visible = is_visible;
		}

		private void SetCategoryEditFrameVisible(bool is_visible)
		{
			Category_Label.Visible = is_visible;
			Category_Button.Visible = is_visible;
		}

		/// <summary>
		/// Blocks the UI thread on the current-user lookup; the user ID only feeds the security
		/// clearance panels.
		/// </summary>
		private void UpdateGeneralTab()
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			var selected_node = (NodeInfo)CreateIn_Combo.SelectedItem;

			var userResult = _client.GetCurrentUserAsync().GetAwaiter().GetResult();
			var userId = userResult.Value.ID;

			// A document target fixes the name to the existing document's name, so only the
			// content and versioning choice change.
			if (selected_node.SubType == NodeTypes.Document)
			{
				OK_Button.Text = ADD_VERSION;

				Name_Text.Text = Path.GetFileNameWithoutExtension(selected_node.Name);
				Name_Text.Enabled = false;

				var versioningMode = selected_node.UsesAdvancedVersioning ? VersioningMode_Enum.ShowAdvancedVersioning : VersioningMode_Enum.Hide;
				Versioning_Panel.SetupControl(versioningMode);

				SetVersioningFrameVisible(versioningMode != VersioningMode_Enum.Hide);
				SetClassificationFrameVisible(false);
				SetSuppMarkingsFrameVisible(false);
				SetSecurityLevelFrameVisible(false);
				SetCategoryEditFrameVisible(false);
			}
			else if (selected_node.SubType == NodeTypes.Folder)
			{
				OK_Button.Text = CREATE_DOCUMENT;

				// Switching back to a folder resets the name from the local file, discarding any
				// text typed earlier.
				Name_Text.Text = Path.GetFileNameWithoutExtension(_documentPath);
				Name_Text.Enabled = true;

				var mode = VersioningMode_Enum.AddDocument;
				Versioning_Panel.SetupControl(mode);

				SetVersioningFrameVisible(true);
				// The optional frames follow the session flags, and the matching panels are
				// initialised only when those flags are set.
				SetClassificationFrameVisible(_client.Session.SessionParameters.UseRecordsManagement);
				SetSuppMarkingsFrameVisible(_client.Session.SessionParameters.UseSecurityClearance);
				SetSecurityLevelFrameVisible(_client.Session.SessionParameters.UseSecurityClearance);
				SetCategoryEditFrameVisible(true);

				if (_client.Session.SessionParameters.UseSecurityClearance)
				{
					_context.LogDebugMessage(LogLevel.Debug, "Adding Security Clearance extensions to OutputForm");
					SuppMarkings_Panel.Initialise(userId);
					SecurityLevel_Panel.Initialise(userId);
				}

				if (_client.Session.SessionParameters.UseRecordsManagement)
				{
					Classification_Panel.Initialise();
				}
			}

			Cursor = Cursors.Default;
			UseWaitCursor = false;
		}

		/// <summary>
		/// Returns true once the document exists, even if adding clearance or classification
		/// afterwards fails.
		/// </summary>
		private bool AddDocument(NodeInfo parent_node, List<CategoryValue> category_values)
		{
			this.SetWaitCursor();
			try
			{
				_context.LogDebugMessage(LogLevel.Debug, $"Creating New Document in parent folder '{parent_node.Name}' Id:{parent_node.ID} VolumeId{parent_node.VolumeId}");

				string ext = Path.GetExtension(_documentPath);
				// The local file's extension replaces whatever follows the last dot in the typed
				// name: "Q3 Summary" with "x.docx" gives "Q3 Summary.docx", and "v1.2" gives
				// "v1.docx".
				string document_filename = Path.ChangeExtension(Name_Text.Text, ext);
				
				bool use_advanced_versioning = Versioning_Panel.SelectedOption == VersioningOption_Enum.UseAdvancedVersioning;

				string description = Description_Text.Text;

				var createResult = _client.CreateDocumentAsync(parent_node.VolumeId, parent_node.ID, document_filename, new FileInfo(_documentPath), category_values, description, use_advanced_versioning).GetAwaiter().GetResult();

				// Read before Success is checked, but used only in the success branch.
				var documentId = createResult.Value;

				if (createResult.Success)
				{
					_context.LogDebugMessage(LogLevel.Debug, $"Successfully created document '{document_filename} Id:{documentId} VolumeId:{parent_node.VolumeId}");

					// Set before the extension calls so the handle survives a failure in them.
					SavedDocumentHandle = new ObjectHandle(documentId, parent_node.VolumeId);

					try
					{
						if (_client.Session.SessionParameters.UseSecurityClearance)
						{
							// These calls run after the document exists. An exception here is
							// reported, and the created document is still kept.
							SecurityLevel_Panel.AddSecurityLevelToDocument(documentId);
							SuppMarkings_Panel.AddSuppMarkingsToDocument(documentId);
						}

						if (_client.Session.SessionParameters.UseRecordsManagement)
						{
							Classification_Panel.AddClassificationToDocument(documentId);
						}
					}
					catch (Exception ex)
					{
						_context.LogException(LogLevel.Error, ex);
						MessageBox.Show(ex.Message, "AddDocument Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					return true;
				}
				else
				{
					MessageBox.Show(createResult.ErrorMessage, "Unable to add document", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
				MessageBox.Show(ex.Message, "AddDocument Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				this.SetDefaultCursor();
			}
		}

		private bool AddVersion(NodeInfo document, List<CategoryValue> category_values)
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;

			bool result = false;
			try
			{
				_context.LogDebugMessage(LogLevel.Debug, "Adding new version to Document '{0}' Id:{1} VolumeId:{2}", document.Name, document.ID, document.VolumeId);

				// Any option other than a major version sends false.
				bool is_major_version = Versioning_Panel.SelectedOption == VersioningOption_Enum.AddMajorVersion;

				string description = Description_Text.Text;

				var addResult = _client.AddVersionAsync(document, new FileInfo(_documentPath), category_values, description, is_major_version).GetAwaiter().GetResult();

				if (addResult.Success)
				{
					_context.LogDebugMessage(LogLevel.Debug, "Version successfully added");
					
					// The handle points at the existing document, since a version keeps the
					// document's ID.
					SavedDocumentHandle = new ObjectHandle(document.ID, document.VolumeId);

					result = true;
				}
				else
				{
					MessageBox.Show(addResult.ErrorMessage, "Unable to add version to document", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
				MessageBox.Show(ex.Message, "AddVersion Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			Cursor = Cursors.Default;
			UseWaitCursor = false;

			return result;
		}

		/// <summary>
		/// Matches entries by ID only, so a node already listed keeps its first NodeInfo. For items
		/// with IDs 5 and 9, adding ID 9 returns 1 and adding ID 12 appends and returns 2; an empty
		/// list returns 0.
		/// </summary>
		private int AddNodeToComboBox(ref ComboBox combo_box, NodeInfo nodeInfo)
		{
			// Check for duplicates in combo_box
			for (int i = 0; i < combo_box.Items.Count; i++)
			{
				var current_nodeInfo = (NodeInfo)combo_box.Items[i];


				if (nodeInfo.ID == current_nodeInfo.ID)
				{
					// Node already exists. Return its index.
					return i;
				}
			}

			// Doesn't already exist, add to list and return new index.
			return combo_box.Items.Add(nodeInfo);
		}
		
		#endregion
	}
}
