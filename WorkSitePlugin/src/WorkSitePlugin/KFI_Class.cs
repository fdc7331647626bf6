/*
 * Gives a host field a Browse button that picks a WorkSite object through the connection's browse
 * window. The constructor builds a single lookup parameter, Browse For, whose options are the
 * three object kinds. The host reads that parameter through FieldBrowseParameters and hands the
 * field's settings back to BrowseField. BrowseField maps the chosen kind to a BrowseObjectType and
 * returns the picked object's ID as the field's only value.
 */
using System;

using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace WorkSitePlugin
{
    /// <summary>
    /// Field-browse handler: a field's Browse opens the WorkSite browse window (WorkSite_Class.BrowseFolders)
    /// for the object kind its Browse For setting names, and the picked object's ID is the field value.
    /// Returns 1 when a value was picked, 0 when cancelled, 2 to ask the host to connect first.
    /// </summary>
    class KFI_Class : IKFI
    {
        const string PARAM_ID_BROWSE_FOR = "BrowseFor";
        const string BROWSE_FOR_FOLDER = "Folder";
        const string BROWSE_FOR_DOCUMENT = "Document";
        const string BROWSE_FOR_WORKSPACE = "Workspace";

        Connection_Class _connection;
        UserConfigurableParameter[] _fieldParams;
        /// <summary>
        /// Kept as a field because CreateLookupParameter takes the options array by ref.
        /// </summary>
        string[] _browseForOptions = new string[] { BROWSE_FOR_FOLDER, BROWSE_FOR_DOCUMENT, BROWSE_FOR_WORKSPACE };

        internal KFI_Class(Connection_Class connection)
        {
            _connection = connection;
            // AddParameter receives this by ref to add the Browse For parameter, so it starts as
            // null rather than as an empty array.
            _fieldParams = null;

            UserConfigurableParameter par = _connection.PluginHelper.CreateLookupParameter(PARAM_ID_BROWSE_FOR, "Browse For", ParameterType.Lookup, BROWSE_FOR_FOLDER, "Select the kind of WorkSite object this field's Browse button picks", ref _browseForOptions, false);
            _connection.PluginHelper.AddParameter(ref _fieldParams, ref par);
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _fieldParams; }
        }

        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Checked before reading any setting, so nothing is browsed without a live connection.
            if (_connection.IsConnected() == false)
            {
                PluginLogger.LogInfoNormal("Requesting connection");
                return 2;
            }

            BrowseObjectType browse_type;
            switch (PluginHelper.GetParameterValue(field_parameters, PARAM_ID_BROWSE_FOR))
            {
                case BROWSE_FOR_DOCUMENT:
                    browse_type = BrowseObjectType.File;
                    break;
                case BROWSE_FOR_WORKSPACE:
                    browse_type = BrowseObjectType.Workspace;
                    break;
                // Covers "Folder" and also any missing or unrecognised setting, so such a field
                // browses folders.
                default:
                    browse_type = BrowseObjectType.Folder;
                    break;
            }

            string object_id;
            // Only one object kind is offered per browse. On a false result, values_out and
            // hidden_values_out are left as the host passed them.
            if (_connection.WorkSiteHandler.BrowseFolders(new BrowseObjectType[] { browse_type }, "", out object_id) == false)
                return 0;

            // The incoming array is replaced with a one-element array. hidden_values_out is not
            // set, which matches FieldReturnsHiddenData returning 0.
            values_out = new string[] { object_id };
            return 1;
        }

        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            return 0;
        }

        /// <summary>
        /// The WorkSite browse window is the plug-in's own dialog.
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return 1;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // Every parameter_id gets 0 and value_out is left untouched.
            return 0;
        }
    }
}
