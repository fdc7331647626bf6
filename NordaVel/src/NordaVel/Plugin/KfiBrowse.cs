/*
 * Supplies a field-browse handler whose only mode, "Client", opens a client search form when the
 * user browses a field. The constructor builds three user-configurable parameters (browse mode,
 * primary query and auto close) once and exposes them through FieldBrowseParameters. BrowseField
 * later reads the values the host passes back under those same IDs. It needs the shared Connection
 * to hold a data source before any form can open, and returns 2 without showing anything until
 * then. A picked value comes back as the single element of values_out.
 */
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using System;
using System.Windows.Forms;
using NordaVel.Forms;

namespace NordaVel.Plugin {
    internal class KfiBrowse : IKFI {

        private UserConfigurableParameter[] _params;
        private Connection _connection;

        private const string BROWSE_MODE_PARAM_ID = "BrowseMode";
        private const string BROWSE_MODE_DESCRIPTION = "Select the browse mode to use when F3 is pressed on this field";

        private const string PRIMARY_QUERY_PARAM_ID = "PrimaryQuery";
        private const string PRIMARY_QUERY_DESCRIPTION = "Specify a SQL WHERE clause to be used to find a client automatically, if not match is found the search form will be shown instead. The following query can be used to lookup a client by company name: \"WHERE Company LIKE '<<F1>>'\"";

        private const string AUTO_CLOSE_PARAM_ID = "AutoClose";
        private const string AUTO_CLOSE_DESCRIPTION = "Check this to auto close the search form if an exact match is found using the primary query";

        private const string CLIENT_BROWSE_MODE = "Client";

        /// <summary>
        /// The auto-close parameter stores one of these two strings rather than a bool. BrowseField
        /// treats only an exact match with CHECKED_VALUE as true, so any other or missing value
        /// means off.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

        private readonly string[] BROWSE_MODES = {
            CLIENT_BROWSE_MODE,
        };

        private readonly string[] CHECKBOX_OPTIONS = {
            CHECKED_VALUE,
            UNCHECKED_VALUE
        };

        #region Initialization

        internal KfiBrowse(Connection connection) {
            _connection = connection;
            Helper helper = new Helper();

            // Passing the readonly arrays by ref compiles only because this runs inside the
            // constructor. Auto Close starts as UNCHECKED_VALUE and Primary Query as an empty
            // string.
            ArrayCode.Append(ref _params, helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID, "Browse For", ParameterType.MultiValue, CLIENT_BROWSE_MODE, BROWSE_MODE_DESCRIPTION, ref BROWSE_MODES, false));
            ArrayCode.Append(ref _params, helper.CreateParameter(PRIMARY_QUERY_PARAM_ID, "Primary Query", ParameterType.String, "", PRIMARY_QUERY_DESCRIPTION, false));
            ArrayCode.Append(ref _params, helper.CreateLookupParameter(AUTO_CLOSE_PARAM_ID, "Auto Close", ParameterType.MultiValue, UNCHECKED_VALUE, AUTO_CLOSE_DESCRIPTION, ref CHECKBOX_OPTIONS, false));
        }

        #endregion

        #region IKFI Members

        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out) {
            try {
                #region Get Data Source If Null

                // Return codes: 2 when there is no data source yet, 1 when a value was picked, 0
                // when nothing was picked or the mode is not "Client", and -1 after a logged
                // exception.
                if (_connection.TelmeVel == null) {
                    PluginLogger.LogInfoNormal("Requesting connection");
                    return 2;
                }

                #endregion

                #region Create Empty Arrays

                // Guarantees that values_out[0] exists before the auto-close check reads it. Both
                // arrays are replaced together, so they keep the same length.
                if (ArrayCode.Length(values_out) == 0) {
                    values_out = new string[1];
                    hidden_values_out = new string[1];
                }

                #endregion

                #region Parameters

                string browse_mode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
                string primary_query = PluginHelper.GetParameterValue(field_parameters, PRIMARY_QUERY_PARAM_ID);

                bool auto_close = PluginHelper.GetParameterValue(field_parameters, AUTO_CLOSE_PARAM_ID) == CHECKED_VALUE;

                #endregion

                #region Client Browse

                if (browse_mode == CLIENT_BROWSE_MODE) {
                    // Placeholders are expanded on each browse from the stored parameter text, and
                    // the form receives only the expanded query.
                    primary_query = PluginSettings.ReplacePlaceholders(primary_query, true, false);
                    // Auto close applies only while the field is still empty. If values_out[0]
                    // already holds "ABC", the form stays open even when the parameter is checked.
                    auto_close = auto_close && string.IsNullOrEmpty(values_out[0]);

                    using (FindClient_Form dialog = new FindClient_Form()) {
                        string selected_value = "";

                        DialogResult result = dialog.ShowForm(_connection.TelmeVel, primary_query, auto_close, SettingStores.PluginKfiField, out selected_value);

                        if (result == DialogResult.OK) {
                            // Only an OK result changes the output. Any other result leaves
                            // values_out as it was and falls through to return 0.
                            // hidden_values_out is never filled here.
                            values_out = new string[1] { selected_value };
                            return 1;
                        }
                    }
                }

                #endregion

                return 0;
            }
            catch (Exception _e) {
                // Any exception is logged and its message is shown to the user. It is then
                // reported as -1 instead of reaching the host.
                PluginLogger.LogException(_e);
                PluginLogger.LogUserErrorMessage(_e.Message);
                return -1;
            }
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out) {
            return 0;
        }

        public UserConfigurableParameter[] FieldBrowseParameters {
            get { return _params; }
        }

        /// <summary>
        /// These two answers are fixed and ignore field_parameters. The handler reports 0 for
        /// hidden data and 1 for using its own dialog.
        /// </summary>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters) {
            return 0;
        }

        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters) {
            return 1;
        }

        #endregion
    }
}
