/*
 * Adds a browse button to a field so the user can choose a folder on the WebDAV server. Each field
 * has two parameters: a browse mode whose only choice is Folders, and an optional default folder
 * stored relative to the server. EditCustomParameter lets the user pick that default folder while
 * configuring the field. BrowseField then expands it to a full remote path, opens the browse form
 * there and returns the chosen folder as the field value. Both dialog methods need a connected
 * Connection_Class.
 */
using PriraTor.Interfaces;

// ReSharper disable once CheckNamespace
namespace PriraTor.Plugins.WebDAV
{
    internal class KFI_Class: IKFI
    {
        private const string PARAM_ID_BROWSE_MODE = "BrowseMode";
        private const string BROWSE_MODE_FOLDERS = "Folders";

        private const string PARAM_ID_DEFAULT_PATH = "DefaultPath"; // Default folder in WebDAV browse form

        private readonly Connection_Class _connection;
        private readonly UserConfigurableParameter[] _params;
        /// <summary>
        /// Kept as a field because it is passed by reference as the choice list for the browse-mode
        /// parameter.
        /// </summary>
        private readonly string[] _browseModes;


        internal KFI_Class(Connection_Class connection)
        {
            _connection = connection;
            _browseModes = new string[] { BROWSE_MODE_FOLDERS };
            // Folders is passed as the default value, so a field left at its default shows the
            // folder browser.
            UserConfigurableParameter param = _connection.PluginHelper.CreateLookupParameter(PARAM_ID_BROWSE_MODE, "Browse For", ParameterType.Lookup, BROWSE_MODE_FOLDERS, "Select the Browse For option to use when this KFI Field's Browse button (F3) is pressed.", ref _browseModes, false);
            _connection.PluginHelper.AddParameter(ref _params, ref param);

            param = _connection.PluginHelper.CreateParameter(PARAM_ID_DEFAULT_PATH, "Default Path", ParameterType.Folder, "", "Select the default path to show in the WebDAV browse form.", false);
            _connection.PluginHelper.AddParameter(ref _params, ref param);
        }


        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            if (!_connection.IsConnected)
                return FunctionReturnCode.InvalidConnection;

            var returnCode = FunctionReturnCode.SuccessWithNoUpdates;

            // Both start empty. With no browse-mode parameter the switch below matches no case, so
            // no dialog is shown and SuccessWithNoUpdates is returned; with no default path the
            // form gets an empty path.
            string browseMode = "";
            string defaultPath = "";

            foreach (UserConfigurableParameter parameter in field_parameters)
            {
                switch (parameter.ID)
                {
                    case PARAM_ID_BROWSE_MODE:
                        browseMode = parameter.Value;
                        break;

                    case PARAM_ID_DEFAULT_PATH:
                        // The stored default path is relative, as EditCustomParameter saves it, so
                        // it is expanded against the current server before the form is opened.
                        defaultPath = _connection.WebDAV.GetFullRemotePath(parameter.Value);
                        break;
                }
            }

            switch (browseMode)
            {
                case BROWSE_MODE_FOLDERS:
                    _connection.PluginLogger.LogPluginMessage("Showing WebDAV browse form", PluginDebugLevel.Debug);

                    var browseForm = new BrowseFolders_Form(_connection.PluginLogger, _connection.WebDAV, defaultPath, true, true);
                    var result = browseForm.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only the first output slot is written, and with the relative path, so
                        // the field value does not change when the server URL does; a
                        // one-element array is created when none was passed.
                        if (values_out == null || values_out.Length == 0)
                            values_out = new string[1];
                        values_out[0] = browseForm.SelectedItem.RelativePath;
                        returnCode = FunctionReturnCode.SuccessWithUpdatedData;
                    }
                    browseForm.Dispose();
                    break;
            }

            return returnCode;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            if (!_connection.IsConnected)
                return FunctionReturnCode.InvalidConnection;

            var returnCode = FunctionReturnCode.SuccessWithNoUpdates;
            // Cleared before the switch, so any parameter ID other than the default path returns
            // an empty value with no updates.
            value_out = "";

            switch (parameter_id)
            {
                case PARAM_ID_DEFAULT_PATH:
                    // The picker opens at the server URL, and only the relative path of the chosen
                    // folder is returned; BrowseField expands it later.
                    var defaultPath = _connection.WebDAV.ServerURL;

                    var browseForm = new BrowseFolders_Form(_connection.PluginLogger, _connection.WebDAV, defaultPath, true, false);
                    var result = browseForm.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        value_out = browseForm.SelectedItem.RelativePath;
                        returnCode = FunctionReturnCode.SuccessWithUpdatedData;
                    }
                    browseForm.Dispose();
                    break;
            }

            return returnCode;
        }

        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            return FunctionReturnCode.SuccessWithNoUpdates;
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _params; }
        }

        /// <summary>
        /// The answer is given as a fixed return code, whatever the parameters:
        /// SuccessWithUpdatedData here, SuccessWithNoUpdates from FieldReturnsHiddenData.
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return FunctionReturnCode.SuccessWithUpdatedData;
        }
    }
}
