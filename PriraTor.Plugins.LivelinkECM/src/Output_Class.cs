using LivelinkECM.Interfaces;
using PriraTor.Interfaces;
using PriraTor.Plugins.LivelinkECM.Forms;


namespace PriraTor.Plugins.LivelinkECM
{
  /// <summary>
  /// This is the output step. It holds the single "Default Folder" parameter and shows Output_Form
  /// for each routed document.
  /// </summary>
  internal class Output_Class : IOutput
  {
    #region Member Variables

    private UserConfigurableParameter[] _outputParameters;

    /// <summary>
    /// Default Folder name
    /// </summary>
    private const string OUTPUT_PARAM_DEFAULT_FOLDER = "Default Folder";

    private Connection_Class _connection;

    #endregion

    #region Public Methods

    public Output_Class(Connection_Class connection)
    {
      // Initialise any variables and declarations

      // Store the connection.
      _connection = connection;

      // Initialise custom parameters to empty.
      _outputParameters = new UserConfigurableParameter[0];

      // Create the custom Parameter and add it to this plugin - Default Folder
      UserConfigurableParameter parameter = _connection.PluginHelper.CreateParameter(OUTPUT_PARAM_DEFAULT_FOLDER, OUTPUT_PARAM_DEFAULT_FOLDER, ParameterType.ListExternal, "", "Select a default folder for the Output Form.", true);
      // The parameter is added by ref, and the helper replaces the array with the extended one.
      _connection.PluginHelper.AddParameter(ref _outputParameters, ref parameter);
    }

    public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
    {
      try
      {
        // Check that we have a valid connection to Content Server.
        if (!_connection.IsConnected)
        {
          return (int)PluginReturnCode.NotConnected;
        }

        // Check for exist DefaultPath.
        foreach (UserConfigurableParameter parameter in output_parameters)
        {
          // Only the Default Folder parameter opens the browser. Others fall through to NoAction.
          if ((parameter.ID == parameter_id) && (parameter.ID == OUTPUT_PARAM_DEFAULT_FOLDER))
          {
            // Create browse options for a node.
            BrowseFolders_Form.BrowseSettings settings = new BrowseFolders_Form.BrowseSettings();

            // Set all node types for browsing.
            settings.SelectableNodeTypes.Add(NodeType_Enum.Folder);
            // Folders and workspaces can be chosen as a filing target, but documents cannot.
            settings.SelectableNodeTypes.Add(NodeType_Enum.Workspace);

            // Set which root nodes are visible. 
            settings.VisibleNodeTypes.Add(NodeType_Enum.Folder);
            settings.VisibleNodeTypes.Add(NodeType_Enum.Workspace);

            // Set which types your node is a child of.
            settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
            settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);

            // Create new form for Browsing.
            BrowseFolders_Form form = new BrowseFolders_Form(ref _connection, settings);

            try
            {
              // Cancelling falls out of the loop and returns NoAction, leaving value_out
              // unchanged.
              if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
              {
                // Set the users selection.
                Node_Class selected_node = form.SelectedNode;

                // Convert the node id and volume id to a node ID string.
                value_out = LivelinkProxy_Class.GetNodeIdString(selected_node.ID, selected_node.VolumeId);

                return (int)PluginReturnCode.OK;
              }
            }
            finally
            {
              // The form is disposed on every path, including when building the node ID string
              // throws.
              form.Dispose();
            }
          }
        }

        // Not one of our known parameters.
        return (int)PluginReturnCode.NoAction;
      }
      catch (System.Exception ex)
      {
        // This is logged twice: the detail goes to the plugin log, and a readable message goes to
        // the user.
        _connection.PluginLogger.LogWarnSevere(ex.Message);
        _connection.PluginLogger.LogUserErrorMessage("Failed to browse parameter - " + ex.Message);
        return (int)PluginReturnCode.Error;
      }
    }

    /// <summary>
    /// Save the document to dataset
    /// </summary>
    /// <param name="document_path">Path to the document being routed. The plug-in may, at its discretion, move or delete the file at this path.</param>
    /// <param name="output_parameters">Array of out parameters for this output with any user supplied configurations that have been set by the user.</param>
    /// <param name="previous_document_reference">Reference document id from the import plugin to assist in associating outputted documents with their imported counterpart.</param>
    /// <returns>Status indicator to the calling process (UI or script).</returns>
    public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
    {
      // Check that we have a valid connection to Content Server.
      if (!_connection.IsConnected) { return (int)PluginReturnCode.NotConnected; }

      // This stays NoAction if the user cancels the output form.
      int return_code = (int)PluginReturnCode.NoAction;

      // Assign the default parent node to save under.
      string default_folder = "";
      foreach (UserConfigurableParameter parameter in output_parameters)
      {
        // The folder value may be a barcode placeholder, which is resolved from the job settings
        // here.
        if (parameter.ID == OUTPUT_PARAM_DEFAULT_FOLDER) default_folder = _connection.PluginSettings.ReplacePlaceholders(parameter.Value);
      }

      Node_Class default_selected_node = null;
      // A previously imported document takes priority over the configured default folder.
      if (!string.IsNullOrEmpty(default_folder) || !string.IsNullOrEmpty(previous_document_reference))
      {
        int volume_id;
        int node_id;

        // See if anything has been imported. We can try to set a default node based on that.
        if (!string.IsNullOrEmpty(previous_document_reference))
        {
          _connection.PluginLogger.LogInfoNormal("Using last imported document reference as default node: " + previous_document_reference);
          // Split the string into ObjectID and VolumeID
          LivelinkProxy_Class.SplitNodeIdString(previous_document_reference, out node_id, out volume_id);

          // Volume 0 is passed and volume_id is not used, so the node is looked up by its ID
          // alone.
          default_selected_node = _connection.LLProxy.Connector.GetNode(0, node_id);
        }
        else
        {
          _connection.PluginLogger.LogInfoNormal("Loading default node for Output_Form");
          LivelinkProxy_Class.SplitNodeIdString(default_folder, out node_id, out volume_id);

          default_selected_node = _connection.LLProxy.Connector.GetNode(0, node_id);
          }
      }

      // default_selected_node may still be null when neither source is set.
      using (Output_Form form = new Output_Form(_connection) { DocumentPath = document_path, DefaultSelectedNode = default_selected_node })
      {
        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          return_code = (int)PluginReturnCode.OK;
        }
      }

      return return_code;
    }

    #endregion

    #region Public Properties

    public UserConfigurableParameter[] OutputParameters
    {
      get { return _outputParameters; }
    }

    #endregion
  }  // End class
} // End namespace
