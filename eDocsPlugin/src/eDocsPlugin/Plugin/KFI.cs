using System;
using System.Collections.Generic;
using PriraTor.Interfaces;
using eDocsPlugin.Common;
using PriraTor.Plugins.Common;

namespace eDocsPlugin.Plugin
{
    /// <summary>
    /// Provides plugin parameters for KFI (field) values, that get saved with eDocs documents.
    /// </summary>
    class KFI : IKFI
    {
        # region Constants

        /// <summary>
        /// Parameter IDs are the keys under which the host stores user settings. Renaming one
        /// breaks the link to values already saved against the old ID.
        /// </summary>
        private const string BROWSE_MODE_PARAM = "browse_mode";
        private const string DISPLAY_DOCUMENTS_PARAM = "display_documents";
        private const string PROFILE_FORM_NAME_PARAM = "profile_form_name";
        private const string COLUMN_NAME_PARAM = "column_name";
        /// <summary>
        /// The browse mode strings are both the lookup choices shown to the user and the values
        /// matched in BrowseField. Keep both uses identical.
        /// </summary>
        private const string COLUMN_VALUES_BROWSE_MODE = "Column Values";
        private const string FOLDERS_BROWSE_MODE = "Folders";
        private const string TRUSTEES_BROWSE_MODE = "Trustees";
        private const string FILES_BROWSE_MODE = "Files";

        # endregion

        private Connection _connection;
        private UserConfigurableParameter[] _kfiParameters;

        # region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="KFI"/> class.
        /// </summary>
        /// <param name="connection">
        /// The eDocs Connection object.
        /// </param>
        public KFI(Connection connection)
        {
            // Any failure while building parameters is only logged. _kfiParameters may then be
            // null or hold only the parameters added before the failure.
            try
            {
                // The order of this array is the order of the choices in the lookup. Index 1
                // ("Folders") is used as the default below.
                string[] browseModes = {COLUMN_VALUES_BROWSE_MODE, FOLDERS_BROWSE_MODE, TRUSTEES_BROWSE_MODE, FILES_BROWSE_MODE};
                string[] yesNo = {"Yes", "No"};

                List<UserConfigurableParameter> kfiParameters = new List<UserConfigurableParameter>();
                _connection = connection;
                // The default browse mode comes from browseModes[1], so reordering the array
                // changes the default.
                kfiParameters.Add(connection.PluginHelper.CreateLookupParameter(BROWSE_MODE_PARAM, "Browse Mode", ParameterType.Lookup, browseModes[1], "Choose the browse mode (e.g. Folders to browse folders).", ref browseModes, false));
                // The value is compared with "Yes" exactly in BrowseField. Any other stored value,
                // including "No", means documents are not displayed.
                kfiParameters.Add(connection.PluginHelper.CreateLookupParameter(DISPLAY_DOCUMENTS_PARAM, "Display Documents", ParameterType.Lookup, "No", "Choose Yes to display documents in Folder browse mode.", ref yesNo, false));
                kfiParameters.Add(connection.PluginHelper.CreateParameter(PROFILE_FORM_NAME_PARAM, "Profile Form Name", ParameterType.Custom, "DEF_PROF", "Choose the Profile Form to use when browsing Column Values (e.g. DEF_PROF), use the lookup button to display avaliable Profile Forms.", false));
                kfiParameters.Add(connection.PluginHelper.CreateParameter(COLUMN_NAME_PARAM, "Column Name", ParameterType.Custom, "AUTHOR_ID", "Choose the Column to use when browsing Column Values (e.g. AUTHOR_ID), use the lookup button to display available Column Names.", false));

                // Each parameter is copied to a local before being passed by ref. A foreach
                // iteration variable cannot be passed by ref.
                foreach (UserConfigurableParameter kfiParameter in kfiParameters)
                {
                    UserConfigurableParameter parameter = kfiParameter;
                    connection.PluginHelper.AddParameter(ref _kfiParameters, ref parameter);
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
        }

        # endregion

        # region IKFI

        /// <summary>
        /// Launches the browser specific to this data source for a specified KFI (field).
        /// </summary>
        /// <param name="field_parameters">
        /// The field (KFI) data source parameters.
        /// </param>
        /// <param name="values_out">
        /// Output values for the browsed KFI (field).
        /// </param>
        /// <param name="hidden_values_out">
        /// This brower does not return hidden values.
        /// </param>
        /// <returns>
        ///   1 = KFI browsed successfully
        ///   0 = KFI browse cancelled
        ///  -1 = Error while browsing KFI
        /// </returns>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Every setting starts empty. A parameter missing from field_parameters leaves its
            // default, and an empty browse mode matches no case below.
            string browseMode = string.Empty;
            bool displayDocuments = false;
            string profileForm = string.Empty;
            string columnName = string.Empty;
            string sourceDocId = string.Empty;
            // Result 2 comes back when the connection check fails or the browse mode matches none
            // of the four modes. In both cases no lookup is shown.
            int result = 2; // Return value from this method if we don't get to the return statement

            try
            {
                if (EDocsCode.IsConnected(_connection))
                {
                    // Unknown parameter IDs are ignored. If an ID repeats, the last value wins.
                    foreach (UserConfigurableParameter parameter in field_parameters)
                    {
                        switch (parameter.ID)
                        {
                            case BROWSE_MODE_PARAM:
                                browseMode = parameter.Value;
                                break;
                            case DISPLAY_DOCUMENTS_PARAM:
                                displayDocuments = parameter.Value == "Yes";
                                break;
                            case PROFILE_FORM_NAME_PARAM:
                                profileForm = parameter.Value;
                                break;
                            case COLUMN_NAME_PARAM:
                                columnName = parameter.Value;
                                break;
                            default:
                                break;
                        }
                    }

                    // The caller's array is replaced with a single-element array. Each lookup
                    // writes only into element 0, so exactly one value is returned.
                    values_out = new string[1];

                    switch (browseMode)
                    {
                        case COLUMN_VALUES_BROWSE_MODE:
                            // Profile form and column name are used as configured, without
                            // checking for empty values here.
                            result = _connection.EDocs.ShowProfileFormColumnValueLookup(profileForm, columnName, ref values_out[0]);
                            break;
                        case FOLDERS_BROWSE_MODE:
                            // The document ID the folder lookup produces is not used after this
                            // call. Only the display value in values_out[0] reaches the caller.
                            result = _connection.EDocs.ShowFolderLookup(displayDocuments, out sourceDocId, ref values_out[0]);
                            break;
                        case TRUSTEES_BROWSE_MODE:
                            // Trustees mode reuses the Profile Form Name setting as its first
                            // argument.
                            result = _connection.EDocs.ShowTrusteesLookup(profileForm, ref values_out[0]);
                            break;
                        case FILES_BROWSE_MODE:
                            // sourceDocId is still empty when passed here, because nothing earlier
                            // in this method sets it.
                            result = _connection.EDocs.ShowFilePartLookup(ref sourceDocId, ref values_out[0]);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported as -1, so the host sees an error rather than
                // a crash.
                PluginLogger.LogException(ex);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Allows the user to define Lookup parameters for a KFI (field) plugin.
        /// </summary>
        /// <param name="parameter_id">
        /// The ID for the Lookup parameter being defined.
        /// </param>
        /// <param name="field_parameters">
        /// The parameters that have already been defined for this KFI plugin.
        /// </param>
        /// <param name="value_out">
        /// String containing the user defined value for the specified paramater.
        /// </param>
        /// <returns>
        ///   1  = lookup successful
        ///   0  = lookup cancelled - use default value
        ///  -1  = lookup cancelled - show defualt value
        /// </returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            int screenResult = 2; // Value to return from this method if we don't hit a return statement

            string profileForm = string.Empty;

            try
            {
                if (EDocsCode.IsConnected(_connection))
                {
                    // The profile form is read up front because the column lookup needs it. It may
                    // be empty if the user has not set it yet.
                    profileForm = PluginHelper.GetParameterValue(field_parameters, PROFILE_FORM_NAME_PARAM);

                    switch (parameter_id)
                    {
                        case PROFILE_FORM_NAME_PARAM:
                            screenResult = _connection.EDocs.ShowProfileFormLookup(ref value_out);
                            break;
                        case COLUMN_NAME_PARAM:
                            // The empty second argument asks for columns without a specific
                            // parameter filter, unlike Output, which passes the parameter ID.
                            screenResult = _connection.EDocs.ShowProfileFormColumnsLookup(profileForm, string.Empty, ref value_out);
                            break;
                        default:
                            // Parameters without a custom lookup return 0, telling the host to
                            // keep the default value.
                            screenResult = 0;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                screenResult = -1;
            }

            return screenResult;
        }

        /// <summary>
        /// Gets the parameters that are set and stored by users that this plugin requires.
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters 
        {
            get { return _kfiParameters; }
        }

        /// <summary>
        /// This KFI browser does not return hidden data.
        /// </summary>
        /// <param name="field_parameters">
        /// This KFI browser's parameters.
        /// </param>
        /// <returns>
        /// This KFI browser does not return hidden data (0).
        /// </returns>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            // The host relies on this 0 to know that hidden_values_out is never filled.
            return 0; // Plugin does not return hidden values
        }

        /// <summary>
        /// This KFI browser uses its own dialog.
        /// </summary>
        /// <param name="field_parameters">
        /// This KFI browser's parameters.
        /// </param>
        /// <returns>
        /// This content browser uses its own dialog (1).
        /// </returns>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return 1; // Plugin uses own dialog
        }

        # endregion
    }
}
