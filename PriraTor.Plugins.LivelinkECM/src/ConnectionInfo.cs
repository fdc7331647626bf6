// Written from its callers in Connection.cs, LivelinkProxy.cs and Upload.cs: the connection
// settings read from the plug-in's connection parameters.
namespace PriraTor.Plugins.LivelinkECM
{
    /// <summary>
    /// Holds one set of connection settings as a value type: Connect fills a fresh copy from the
    /// parameters, compares it field by field with the stored copy and then replaces the stored
    /// copy, so assignments copy every field.
    /// </summary>
    internal struct ConnectionInfo
    {
        internal ServerVersions ServerVersion;
        internal string Host;
        internal uint Port;
        internal string Username;
        internal string Password;
        internal bool UseSSO;
        internal bool PromptedForLogin;
        internal bool UseRecordsManagement;
        internal RecordsManagmentVersions RecordsManagementVersion;
        internal bool UseSecurityClearance;
        internal SecurityClearanceVersions SecurityClearanceVersion;
        internal bool UseLivelinkIcons;
        internal string SupportFolderPath;
        internal string DefaultFolderIcon;

        internal void Initialise()
        {
            // Assigning a new default value clears every field first, so all flags are false, Port
            // is 0 and module versions take their enum defaults before the fields below are set.
            this = new ConnectionInfo();
            ServerVersion = ServerVersions.V10_0;
            Host = "";
            Username = "";
            Password = "";
            SupportFolderPath = Connection.CONNECTION_PARAM_SUPPORT_FOLDER_DEFAULT;
            DefaultFolderIcon = Connection.CONNECTION_PARAM_FOLDER_ICON_DEFAULT;
        }
    }
}
