/*
 * Lets the user pick a document on Content Server and downloads it into the given import folder.
 * ImportDocument needs a live session on the shared Connection. It shows the browse form, builds a
 * local file name from the selected node and fetches the file through the connection's proxy. On
 * success the node ID is stored on the Connection for RecentDocumentProperty. No import parameters
 * of its own are defined.
 */
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.LivelinkECM.Forms;
using PriraTor.PluginUtils.Common;
using LivelinkECM.Interfaces;
using System.Windows.Forms;
using System.IO;

namespace PriraTor.Plugins.LivelinkECM
{
  internal class Import : IImport
  {
    #region Variables
    private Connection _connection;
    private UserConfigurableParameter[] _importParameters;
    #endregion

    public Import(Connection connection)
    {
      _connection = connection;
      _importParameters = new UserConfigurableParameter[0];
    }

    #region IImport Members

    /// <summary>
    /// There are no custom parameters to edit; returns 0.
    /// </summary>
    public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
    {
      int rtn = 0;
      return rtn;
    }

    /// <summary>
    /// Returns 2 without a session, 0 if the browse form is cancelled, 1 after a successful fetch
    /// and -1 when the fetch fails.
    /// </summary>
    public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
    {
      if (!_connection.IsConnected)
        return 2;

      int rtn = 0;

      BrowseFolders_Form.BrowseSettings browse_settings = new BrowseFolders_Form.BrowseSettings();
      // Only documents can be selected; containers, compound documents and aliases are visible so
      // the user can navigate through them.
      browse_settings.SelectableNodeTypes.Add(NodeTypes.DocumentNode);
      browse_settings.VisibleNodeTypes.Add(NodeTypes.DocumentNode);
      browse_settings.VisibleNodeTypes.Add(NodeTypes.ContainerNode);
      browse_settings.VisibleNodeTypes.Add(NodeTypes.CompoundDocumentNode);
      browse_settings.VisibleNodeTypes.Add(NodeTypes.AliasNode);

      browse_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
      browse_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);

      using (BrowseFolders_Form node_browser = new BrowseFolders_Form(_connection.Settings, _connection.Logger))
      {
        if (node_browser.ShowForm(_connection, browse_settings, SettingStores.PluginJob) == DialogResult.OK)
        {
          NodeInfo selected_node = node_browser.SelectedNode;
          // The server's file type replaces any extension. For example, Report with type pdf
          // becomes Report.pdf, and so does Report.docx.
          if ( !string.IsNullOrEmpty(selected_node.FileType) )
            selected_node.Name = Path.ChangeExtension(selected_node.Name, selected_node.FileType);

          // GetFileName drops any directory part of the node name so the file lands directly in
          // import_folder; for example, a\b.pdf becomes b.pdf.
          returned_document_path = Path.Combine(import_folder, Path.GetFileName(selected_node.Name));
          _connection.Logger.LogInfoNormal("ImportFilePath = " + returned_document_path);

          if (_connection.LLProxy.Connector.FetchVersion(selected_node.VolumeId, selected_node.ID, 0, returned_document_path))
          {
            _connection.PreviousDocumentReference = selected_node.ID.ToString();
            rtn = 1;
          }
          else
          {
            string error_msg = string.Format("Unable to import document from Content Server - {0}.", _connection.LLProxy.Connector.GetErrorMessage());
            _connection.Logger.LogWarnNormal(error_msg);
            _connection.Logger.LogUserErrorMessage(error_msg);
            rtn = -1;
          }
        }
      }
      return rtn;
    }

    public UserConfigurableParameter[] ImportParameters
    {
      get { return _importParameters; }
    }
    #endregion
  }
}
