/*
 * Wraps one Content Server session behind the plugin host's IConnection contract. The constructor
 * declares the user-editable connection parameters and creates the proxy. Initialise then builds
 * the logger, the settings and the import, output, browse and upload handlers, passing each one
 * this object so it can reach the proxy, logger and settings. Connect turns the edited parameter
 * values into a ConnectionInfo. It reuses the live session when the server settings and
 * credentials match; otherwise it disconnects, may prompt for a logon and connects afresh. The
 * last imported document ID is shared through PreviousDocumentReference, which Import writes and
 * RecentDocumentProperty reads.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using LivelinkECM.Interfaces;
using PriraTor.Interfaces;
using PriraTor.Plugins.LivelinkECM.Forms;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.LivelinkECM
{
  public class Connection : IConnection
  {
    #region Parameters

    public const string CONNECTION_PARAM_HOST = "Host";
    public const string CONNECTION_PARAM_PORT = "Port";
    public const string CONNECTION_PARAM_USERNAME = "Username";
    public const string CONNECTION_PARAM_PASSWORD = "Password";
    public const string CONNECTION_PARAM_AUTHENTICATION_MODE = "AuthenticationMode";
    public const string CONNECTION_PARAM_SERVER_VERSION = "ServerVersion";
    public const string CONNECTION_PARAM_RECORDS_MANAGEMENT = "RecordsManagement";
    public const string CONNECTION_PARAM_SECURITY_CLEARANCE = "SecurityClearance";
    public const string CONNECTION_PARAM_LIVELINK_ICONS = "LivelinkIcons";
    public const string CONNECTION_PARAM_SUPPORT_FOLDER = "SupportFolder";
    public const string CONNECTION_PARAM_SUPPORT_FOLDER_DEFAULT = "\\knowzonesupport\\";
    public const string CONNECTION_PARAM_FOLDER_ICON = "FolderIcon";
    public const string CONNECTION_PARAM_FOLDER_ICON_DEFAULT = "/webdoc/folder.gif";

    #endregion

    #region Variables

    private PluginLogger _pluginLogger;
    private PluginSettings _pluginSettings;
    private LivelinkProxy _livelinkProxy;
    private Import _importHandler;
    private KfiBrowse _kfiHandler;
    private Upload _uploadHandler;
    private Output _outputHandler;
    private Helper _pluginHelper;
    /// <summary>
    /// Parameter definitions offered to the user; Connect receives the edited copies back and
    /// matches them by ID against the constants above.
    /// </summary>
    private UserConfigurableParameter[] _connectionParams;
    /// <summary>
    /// Settings of the current session. Connect replaces it on a fresh logon and resets it to
    /// freshly initialised values whenever it fails, so it never keeps the details of a failed
    /// attempt.
    /// </summary>
    private ConnectionInfo _connectionInfo;
    /// <summary>
    /// Node ID of the last document Import fetched successfully; null until the first such import.
    /// </summary>
    private string _previousDocumentReference;

    #endregion

    /// <summary>
    /// New instance
    /// </summary>
    public Connection()
    {
      // The proxy gets a back-reference to this connection but is only initialised on the first
      // Connect, so IsConnected reports false until then.
      _livelinkProxy = new LivelinkProxy(this);
      _pluginHelper = new Helper();
      // Gives ConnectionInfo defined initial values before any Connect has run.
      _connectionInfo.Initialise();

      // Connection params
      _connectionParams = new UserConfigurableParameter[0];
      // Each definition is passed by ref so the helper can replace the array as it adds; the order
      // of these calls sets the order of _connectionParams.
      UserConfigurableParameter uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_HOST, CONNECTION_PARAM_HOST, ParameterType.Text, "", "Specify the IP address or name of the server.", true);
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_PORT, CONNECTION_PARAM_PORT, ParameterType.Numeric, "2099", "Specify the port used to access the server (Only supported for version 9.X).", true);
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_USERNAME, "User Name", ParameterType.Text, "", "Specify the logon name to be used for connecting to the server, or leave blank to prompt for logon credentials.", true);
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_PASSWORD, CONNECTION_PARAM_PASSWORD, ParameterType.Password, "", "Specify the logon password to be used for connecting to the server.", true);
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_AUTHENTICATION_MODE, "Authentication Mode", ParameterType.List, "Credentials", "Select the mode to use when authenticating with the server.", true);
      // These strings must stay in step with Connect: only the exact text Windows Authentication
      // turns on SSO, and any other value means credentials.
      uparam.LookupValues = new string[] { "Credentials", "Windows Authentication" };
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_SERVER_VERSION, "Server Version", ParameterType.List, "V10.0", "Select the version of the server.", true);
      // Every entry here needs a case in ServerVersionFromName, or choosing it makes Connect throw
      // and fail. Both 9.7 releases map to the same enum value.
      uparam.LookupValues = new string[] { "V9.7.0", "V9.7.1", "V10.0", "V10.5" };
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_RECORDS_MANAGEMENT, "Records Management", ParameterType.List, "V10.0", "To enable Records Management module support select the version that is installed on the sever.", true);
      // Connect tests for Disabled before the version lookup, so only the other three entries
      // reach RecordsManagementVersionFromName; the same holds for Security Clearance below.
      uparam.LookupValues = new string[] { "Disabled", "V4.1.0", "V10.0", "V10.5" };
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_SECURITY_CLEARANCE, "Security Clearance", ParameterType.List, "V10.0", "To enable Security Clearance module support select the version that is installed on the sever.", true);
      uparam.LookupValues = new string[] { "Disabled", "V4.1.0", "V10.0", "V10.5" };
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_LIVELINK_ICONS, "Content Server Icons", ParameterType.List, "Disabled", "Select Enable to show the Content Server icons when browsing folders (Only supported for version 9.X).", true);
      uparam.LookupValues = new string[] { "Disabled", "Enabled" };
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_SUPPORT_FOLDER, "Support Folder", ParameterType.Text, CONNECTION_PARAM_SUPPORT_FOLDER_DEFAULT, "Specify the server's support folder path to use when downloading icons for browsing folders.", true);
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
      uparam = _pluginHelper.CreateParameter(CONNECTION_PARAM_FOLDER_ICON, "Folder Icon", ParameterType.Text, CONNECTION_PARAM_FOLDER_ICON_DEFAULT, "Specify the path of the folder icon to use when creating new folders.", true);
      _pluginHelper.AddParameter(ref _connectionParams, ref uparam);
    }

    #region IConnection Members

    /// <summary>
    /// IKFI interface
    /// </summary>
    public IKFI KFIHandler
    {
      get { return _kfiHandler; }
    }

    /// <summary>
    /// IOutput interface
    /// </summary>
    public IOutput OutputHandler
    {
      get { return _outputHandler; }
    }

    /// <summary>
    /// IUpload interface
    /// </summary>
    public IUpload UploadHandler
    {
      get { return _uploadHandler; }
    }

    /// <summary>
    /// IImport interface
    /// </summary>
    public IImport ImportHandler
    {
      get { return _importHandler; }
    }

    internal string PreviousDocumentReference
    {
      get { return _previousDocumentReference; }
      set { _previousDocumentReference = value; }
    }

    /// <summary>
    /// Current LivelinkProxy
    /// </summary>
    internal LivelinkProxy LLProxy
    {
      get { return _livelinkProxy; }
      set { _livelinkProxy = value; }
    }

    internal ConnectionInfo ConnectionInfo
    {
      get { return _connectionInfo; }
    }


    /// <summary>
    /// Custom connection parameter list
    /// </summary>
    public UserConfigurableParameter[] ConnectionParameters
    {
      get { return _connectionParams; }
    }

    public Helper PluginHelper
    {
      get { return _pluginHelper; }
    }

    internal PluginLogger Logger
    {
      get { return _pluginLogger; }
    }

    internal PluginSettings Settings
    {
      get { return _pluginSettings; }
    }


    /// <summary>
    /// Checks if connection is established
    /// </summary>
    public bool IsConnected
    {
      // Short-circuits, so the connector is only queried once Connect has initialised the proxy.
      get { return LLProxy.Initialised && LLProxy.Connector.IsConnected(); }
    }

    /// <summary>
    /// Must run before Connect or any use of the handlers, because the logger and settings created
    /// here are used throughout, and the handler properties return null until this runs. Always
    /// returns true.
    /// </summary>
    public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
    {
      _pluginLogger = new PluginLogger(plugin_log);
      _pluginSettings = new PluginSettings(system_settings, _pluginLogger);

      _importHandler = new Import(this);
      _outputHandler = new Output(this);
      _kfiHandler = new KfiBrowse(this);
      _uploadHandler = new Upload(this);

      Logger.LogInfoNormal("Plugin initialised");

      return true;
    }

    /// <summary>
    /// Maps the Server Version lookup text to the enum; for example, V9.7.1 gives V9_7. Any other
    /// text throws, which Connect catches and reports as a failed connection.
    /// </summary>
    private ServerVersions ServerVersionFromName(string input_value)
    {
      switch (input_value)
      {
        case "V9.7.0":
        case "V9.7.1": return ServerVersions.V9_7;
        case "V10.0": return ServerVersions.V10_0;
        case "V10.5": return ServerVersions.V10_5;
        default:
          throw new Exception(string.Format("Unknown version: {0}", input_value));
      }
    }
    private RecordsManagmentVersions RecordsManagementVersionFromName(string input_value)
    {
      switch (input_value)
      {
        case "V4.1.0": return RecordsManagmentVersions.V4_1;
        case "V10.0": return RecordsManagmentVersions.V10_0;
        case "V10.5": return RecordsManagmentVersions.V10_5;
        default:
          throw new Exception(string.Format("Unknown version: {0}", input_value));
      }
    }
    private SecurityClearanceVersions SecurityClearanceVersionFromName(string input_value)
    {
      switch (input_value)
      {
        case "V4.1.0": return SecurityClearanceVersions.V4_1;
        case "V10.0": return SecurityClearanceVersions.V10_0;
        case "V10.5": return SecurityClearanceVersions.V10_5;
        default:
          throw new Exception(string.Format("Unknown version: {0}", input_value));
      }
    }

    /// <summary>
    /// Returns true when a usable session exists afterwards. Any exception is logged, shown to the
    /// user and turned into false, and the connection info is reset. One example is a non-numeric
    /// Port such as abc, which makes uint.Parse throw.
    /// </summary>
    public bool Connect(ref UserConfigurableParameter[] connection_params)
    {
      try
			{
        ConnectionInfo connectioninfo = new ConnectionInfo();
        connectioninfo.Initialise();

        // Parameters with unknown IDs are ignored, and a parameter that is absent leaves the value
        // Initialise gave it.
        foreach( UserConfigurableParameter uparam in connection_params )
        {
          switch( uparam.ID )
          {
            case CONNECTION_PARAM_SERVER_VERSION: connectioninfo.ServerVersion = ServerVersionFromName(uparam.Value); break;
            case CONNECTION_PARAM_HOST: connectioninfo.Host = uparam.Value; break;
            case CONNECTION_PARAM_PORT: connectioninfo.Port = uint.Parse(uparam.Value); break;
            case CONNECTION_PARAM_USERNAME: connectioninfo.Username = uparam.Value; break;
            case CONNECTION_PARAM_PASSWORD: connectioninfo.Password = uparam.Value; break;
            case CONNECTION_PARAM_AUTHENTICATION_MODE: connectioninfo.UseSSO = uparam.Value == "Windows Authentication"; break;
            // With Disabled, the flag and version keep their initialised values rather than being
            // set here.
            case CONNECTION_PARAM_RECORDS_MANAGEMENT: 
              if (uparam.Value != "Disabled")
              {
                connectioninfo.UseRecordsManagement = true;
                connectioninfo.RecordsManagementVersion = RecordsManagementVersionFromName(uparam.Value);
              }
              break;
            case CONNECTION_PARAM_SECURITY_CLEARANCE:
              if (uparam.Value != "Disabled")
              {
                connectioninfo.UseSecurityClearance = true;
                connectioninfo.SecurityClearanceVersion = SecurityClearanceVersionFromName(uparam.Value);
              }
              break;
            case CONNECTION_PARAM_LIVELINK_ICONS: connectioninfo.UseLivelinkIcons = uparam.Value != "Disabled"; break;
            case CONNECTION_PARAM_SUPPORT_FOLDER: connectioninfo.SupportFolderPath = uparam.Value; break;
            case CONNECTION_PARAM_FOLDER_ICON: connectioninfo.DefaultFolderIcon = uparam.Value; break;
          }
        }

        // The proxy is initialised only once, with the first connection info; later calls with
        // different settings do not reinitialise it.
        if (!LLProxy.Initialised)
        {
          Logger.LogInfoDetail("Initialising Content Server connector");
          _livelinkProxy.Initialise(connectioninfo);
        }

        bool processed_ok = false;
        // Reuse needs the same server version, host, port, support folder and module switches.
        // Authentication mode, icon settings and module versions are not compared. Because the old
        // info is kept on reuse, new values for those settings take effect only after a fresh
        // logon.
        if (IsConnected && connectioninfo.ServerVersion == ConnectionInfo.ServerVersion
          && connectioninfo.Host == ConnectionInfo.Host && connectioninfo.Port == ConnectionInfo.Port
          && connectioninfo.SupportFolderPath == ConnectionInfo.SupportFolderPath && connectioninfo.UseRecordsManagement == ConnectionInfo.UseRecordsManagement
          && connectioninfo.UseSecurityClearance == ConnectionInfo.UseSecurityClearance)
        {
          // Credentials must match as well, unless the username was left blank and the live
          // session came from a logon prompt. In that case the user is not prompted a second time.
          processed_ok = (connectioninfo.Username == ConnectionInfo.Username && connectioninfo.Password == ConnectionInfo.Password || 
            (string.IsNullOrEmpty(connectioninfo.Username) && ConnectionInfo.PromptedForLogin));
          if (!processed_ok)
            Disconnect(true);
        }

        if (processed_ok)
        {
          Logger.LogInfoNormal("Using existing connection with server {0}", ConnectionInfo.Host);
          processed_ok = true;
        }
        else
        {
          // Any live session that is not reused is closed before logging on again.
          Disconnect(true);
          _connectionInfo = connectioninfo;

          // The logon prompt appears only in credential mode with a blank username. If the dialog
          // is cancelled, the blank name and password are passed to the connector as they are.
          if ( !ConnectionInfo.UseSSO )
          {
            if ( string.IsNullOrEmpty( ConnectionInfo.Username ) )
            {
              using (LogonPrompt_Form logon_form = new LogonPrompt_Form(Settings, Logger))
              {
                string username = "", password = "";
                if ( logon_form.ShowDialog("Logon Prompt", ref username, ref password, SettingStores.PluginJob) == DialogResult.OK )
                {
                  _connectionInfo.Username = username;
                  _connectionInfo.Password = password;
                  _connectionInfo.PromptedForLogin = true;
                }
              }
            }
          }

          if (LLProxy.Connector.Connect(ConnectionInfo.Host, ConnectionInfo.Port, ConnectionInfo.Username, ConnectionInfo.Password, ConnectionInfo.UseSSO))
          {
            Logger.LogInfoNormal("Connected to server {0} on port {1}. Username={2}", ConnectionInfo.Host, ConnectionInfo.Port, ConnectionInfo.Username);
            // Both modules are initialised with the new session whether or not the corresponding
            // options are enabled.
            LLProxy.RecordsManagement.Initialise(new ConnectorLogger(_pluginLogger), LLProxy.Connector.GetSessionInfo(), ConnectionInfo.UseSSO);
            LLProxy.SecurityClearance.Initialise(new ConnectorLogger(_pluginLogger), LLProxy.Connector.GetSessionInfo(), ConnectionInfo.UseSSO);
            processed_ok = true;
          }
          else
          {
            // The same message is shown to the user and written to the log.
            string error_msg = string.Format("Unable to connect to Content Server - {0}", LLProxy.Connector.GetErrorMessage());
            Logger.LogUserErrorMessage(error_msg);
            Logger.LogWarnNormal(error_msg);
            processed_ok = false;
          }
        }

        // After a failed logon the stored info is reset, so it never describes a session that was
        // not made.
        if (!processed_ok)
        {
          _connectionInfo = new ConnectionInfo();
          _connectionInfo.Initialise();
        }

        return processed_ok;
			}
			catch (Exception ex)
			{
        Logger.LogWarnSevere(ex.Message);
        Logger.LogUserErrorMessage(ex.Message);
        _connectionInfo = new ConnectionInfo();
        _connectionInfo.Initialise();
        return false;
			}
    }

    /// <summary>
    /// Only a full disconnect closes the session, and only while connected; Disconnect(false) does
    /// nothing and leaves the connection info unchanged.
    /// </summary>
    public void Disconnect(bool full_disconnect)
    {
      if (full_disconnect && IsConnected)
      {
        Logger.LogInfoNormal("Closing connection to server {0}", _connectionInfo.Host);
        LLProxy.Connector.Disconnect();
      }
    }

    /// <summary>
    /// No custom editing is offered; always returns 0 and leaves value_out unchanged.
    /// </summary>
    public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] LLConnection_parameters, ref string value_out)
    {
      return 0;
    }

    /// <summary>
    /// Property 2 yields the label Document ID. Any other ID yields the node ID from the last
    /// successful import, or null before one. Both branches return 1.
    /// </summary>
    public int RecentDocumentProperty(int property_id, ref string value_out)
    {
      int return_code = 0;
      if (property_id == 2)
      {
        value_out = "Document ID";
        return_code = 1;
      }
      else
      {
        value_out = PreviousDocumentReference;
        return_code = 1;
      }
      return return_code;
    }

    #endregion
  }
}
