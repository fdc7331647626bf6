/*
 * Implements the output step that sends a document to Content Server through an Output_Form
 * dialog. The constructor defines a single Default Folder parameter, and EditCustomParameter lets
 * the user pick that folder in a folder browser, storing it as an id||volume string.
 * OutputDocument turns either the previous document reference or that stored folder into the
 * form's starting node. Both methods return 2 when the connection is not connected.
 */
using System;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.LivelinkECM.Forms;
using PriraTor.PluginUtils.Common;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
    internal class Output : IOutput
    {
        UserConfigurableParameter[] _outputParameters;
        Connection _connection;

        // Output Parameters
        const string OUTPUT_PARAM_DEFAULT_FOLDER = "Default Folder";

        // Implementation
        public Output(Connection connection)
        {
            _connection = connection;
            // Starts as an empty array before the helper adds to it, and is returned unchanged by
            // OutputParameters.
            _outputParameters = new UserConfigurableParameter[0];

            UserConfigurableParameter parameter;
            // Id and display name are the same text, so renaming it also changes the id that
            // stored parameter values are matched by.
            parameter = _connection.PluginHelper.CreateParameter(OUTPUT_PARAM_DEFAULT_FOLDER, OUTPUT_PARAM_DEFAULT_FOLDER, ParameterType.ptString, "", "Select a default folder for the Output Form.", true);
            _connection.PluginHelper.AddParameter(ref _outputParameters, ref parameter);
        }

        // Edit custom Browse parameter
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            try
            {
                if (!_connection.IsConnected)
                    return 2;

                // Nothing opens unless parameter_id is both present in output_parameters and equal
                // to Default Folder; otherwise 0 is returned and value_out is unchanged.
                foreach (UserConfigurableParameter param in output_parameters)
                {
                    if (param.ID == parameter_id)
                    {
                        if (param.ID == OUTPUT_PARAM_DEFAULT_FOLDER) // Select default folder
                        {

                            BrowseFolders_Form.BrowseSettings browseFoldersOptions = new BrowseFolders_Form.BrowseSettings();
                            // Only folders and projects can be picked, starting from the
                            // enterprise and personal workspaces.
                            browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.FolderType);
                            browseFoldersOptions.SelectableNodeTypes.Add(NodeTypes.ProjectType);
                            browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.FolderType);
                            browseFoldersOptions.VisibleNodeTypes.Add(NodeTypes.ProjectType);
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                            browseFoldersOptions.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);

                            using (BrowseFolders_Form dialog = new BrowseFolders_Form(_connection.Settings, _connection.Logger))
                            {
                                if (dialog.ShowForm(_connection, browseFoldersOptions, SettingStores.PluginJob) == System.Windows.Forms.DialogResult.OK)
                                {
                                    NodeInfo node = dialog.SelectedNode;
                                    // Uses the same id||volume encoding that OutputDocument later
                                    // splits with SplitNodeIdString.
                                    value_out = LivelinkProxy.GetNodeIdString(node.ID, node.VolumeId);
                                    return 1;
                                }
                            }
                        }

                       
                    }
                }
            }
            catch(Exception ex)
            {
                // Failures are logged and shown to the user, and the method returns -1.
                _connection.Logger.LogWarnSevere(ex.Message);
				_connection.Logger.LogUserErrorMessage("Failed to browse parameter - " + ex.Message);
                return -1;
            }
            return 0;
        }

        // OK, let's see that form!!
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            if (!_connection.IsConnected)
                return 2;

            // Stays 0 unless the form closes with OK, in which case it becomes 1.
            int retVal = 0;

            string defaultFolder = "";
            foreach (UserConfigurableParameter param in output_parameters)
            {
              if (param.ID == OUTPUT_PARAM_DEFAULT_FOLDER)
                  defaultFolder = _connection.Settings.ReplacePlaceholders(param.Value, false, false, false);
            }

            {
                NodeInfo defaultNode = null;

                // The default node will either be:
                // 1. The default folder specified in the parameter;
                // if present 
                //      - or -
                // 2. The node from the last import (for subsequent output on the same job)
                //
                if (!string.IsNullOrEmpty(defaultFolder) || !string.IsNullOrEmpty(previous_document_reference)) {
                    
                    int nodeID;
                    int volumeID;
                    // The previous document reference wins over the configured folder when both
                    // are set; e.g. a reference of 3456||-2000 makes node 3456 the default and the
                    // Default Folder value is not used.
                    if (!string.IsNullOrEmpty(previous_document_reference)) {
                        _connection.Logger.LogInfoNormal("Using last imported document reference as default node: " + previous_document_reference);
                        LivelinkProxy.SplitNodeIdString(previous_document_reference, out nodeID, out volumeID);
                        defaultNode = _connection.LLProxy.Connector.GetNode(0, nodeID);
                    } else {
                        _connection.Logger.LogInfoNormal("Loading default node for Output_Form");
                        LivelinkProxy.SplitNodeIdString(defaultFolder, out nodeID, out volumeID);
                        defaultNode = _connection.LLProxy.Connector.GetNode(0, nodeID);
                    }
                }
                // With neither value set, the form gets a null default node.
                using (Output_Form dialog = new Output_Form(_connection.Settings, _connection.Logger))
                {
                    dialog.DocumentPath = document_path;
                    dialog.DefaultSelectedNode = defaultNode;
                    if (dialog.ShowForm(_connection, SettingStores.PluginJob) == System.Windows.Forms.DialogResult.OK)
                        retVal = 1;
                }

                return retVal;
            }
        }

        // Output Parameters
        public UserConfigurableParameter[] OutputParameters
        {
            get { return _outputParameters; }
        }
    }
}
