using System;
using System.Windows.Forms;

using LivelinkECM.Interfaces;
using PriraTor.Interfaces;
using PriraTor.Plugins.LivelinkECM.Forms;

namespace PriraTor.Plugins.LivelinkECM
{
  /// <summary>
  /// This is the import step. The user picks a document in the repository, which is fetched into
  /// the host's import folder.
  /// </summary>
  internal class Import_Class : IImport
  {
    #region Member Variables

    private UserConfigurableParameter[] _importParameters;

    private Connection_Class _connection;

    #endregion

    #region Public Properties

    public UserConfigurableParameter[] ImportParameters
    {
      get { return _importParameters; }
    }

    #endregion

    #region Public Methods

    public Import_Class(Connection_Class connection)
    {
      // Initialise any variables and declarations

      // Store the connection
      _connection = connection;

      // Initialise custom parameters to empty
      _importParameters = new UserConfigurableParameter[0];
    }


    public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
    {
      // Import has no custom parameters, so there is nothing to edit.
      return (int)PluginReturnCode.NoAction;
    }


    public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
    {
      if (!_connection.IsConnected)
      {
        return (int)PluginReturnCode.NotConnected;
      }

      int return_code = (int)PluginReturnCode.NoAction;

      // Create browse options for a node.
      BrowseFolders_Form.BrowseSettings settings = new BrowseFolders_Form.BrowseSettings();

      // Set all node types for browsing.
      settings.SelectableNodeTypes.Add(NodeType_Enum.Document);

      // Set which root nodes are visible.
      settings.VisibleNodeTypes.Add(NodeType_Enum.Document);
      // Containers are visible so the user can navigate to documents, but only documents can be
      // selected.
      settings.VisibleNodeTypes.Add(NodeType_Enum.Folder);
      settings.VisibleNodeTypes.Add(NodeType_Enum.Collection);
      settings.VisibleNodeTypes.Add(NodeType_Enum.Workspace);

      // Set which types your node is a child of.
      settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
      settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);

      // Create new form for Browsing.
      BrowseFolders_Form form = new BrowseFolders_Form(ref _connection, settings);
      // Cancelling returns NoAction with returned_document_path unchanged. The form is not
      // disposed on this path.
      if (form.ShowDialog() == DialogResult.OK)
      {
        // Set the users selection.
        Node_Class selectedNode = form.SelectedNode;

        // Due to Fetch limitation, we need to manually add the File Type
        if (!String.IsNullOrEmpty(selectedNode.FileType))
        {
          // The fetched name has no extension, so FileType is appended. ChangeExtension replaces
          // anything after the last dot, so "a.v1" with "pdf" becomes "a.pdf".
          selectedNode.Name = System.IO.Path.ChangeExtension(selectedNode.Name, selectedNode.FileType);
        }

        // Build import file path from the document name alone, so the file stays in the import folder.
        string file_name = System.IO.Path.GetFileName(selectedNode.Name);
        // GetFileName strips any directory parts, and "." or ".." would point at the folder
        // itself, so those names are refused.
        if (string.IsNullOrEmpty(file_name) || file_name == "." || file_name == "..")
        {
          string name_error = string.Format("Unable to import document from Content Server - invalid document name '{0}'.", selectedNode.Name);

          _connection.PluginLogger.LogWarnNormal(name_error);
          _connection.PluginLogger.LogUserErrorMessage(name_error);

          return (int)PluginReturnCode.Error;
        }

        // An existing file with the same name in import_folder is the fetch target.
        returned_document_path = System.IO.Path.Combine(import_folder, file_name);

        _connection.PluginLogger.LogInfoNormal("ImportFilePath = " + returned_document_path);

        if (_connection.LLProxy.Connector.FetchVersion(selectedNode.VolumeId, selectedNode.ID, 0, returned_document_path))
        {
          // Only the node ID is stored, without a volume. Output_Class reads this back to
          // preselect the node.
          _connection.PreviousDocumentReference = selectedNode.ID.ToString();
          return_code = (int)PluginReturnCode.OK;
        }
        else
        {
          // Error occurred.
          string exstring = string.Format("Unable to import document from Content Server - {0}.", _connection.LLProxy.Connector.GetErrorMessage());

          _connection.PluginLogger.LogWarnNormal(exstring);
          _connection.PluginLogger.LogUserErrorMessage(exstring);

          return_code = (int)PluginReturnCode.Error;
        }
      }

      return return_code;
    }

    #endregion

  }
}
