/*
 * Implements IKFI so the host can browse the ECM server for a field value. The constructor
 * registers one drop-down parameter whose choices are the BROWSE_ constants. BrowseField reads
 * that choice back from the field's parameters and opens the matching helper dialog or
 * SearchIndexes_Form, seeded with the field's current value. It returns the result as a single
 * value in values_out. Hidden values and custom parameter editing are not offered.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Browses the ECM server for a field value: a classification, a user or group, a call site or
    /// call type, the tasks to start, or a document index. Each browse returns the picked item as
    /// "Name -obj$ID id" (an index as "Description -obj$ID view/id/...").
    /// </summary>
    class KFI_Class : IKFI
    {
        /// <summary>
        /// Id under which the chosen browse type is stored in the field parameters and read back by
        /// BrowseField.
        /// </summary>
        private const string PARAM_ID_BROWSE_TYPE = "BrowseType";
        /// <summary>
        /// These strings are both the drop-down choices and the switch labels in BrowseField, which
        /// compares them exactly. A stored value that matches none of them fails as an unknown
        /// browse type.
        /// </summary>
        internal const string BROWSE_CLASSIFICATION = "Classification";
        internal const string BROWSE_MEMBER = "User or Group";
        internal const string BROWSE_CALL_SITE = "Call Site";
        internal const string BROWSE_CALL_TYPE = "Call Type";
        internal const string BROWSE_CREATE_TASK = "Create Task";
        internal const string BROWSE_INDEX = "Index";

        private readonly Connection _connection;
        private UserConfigurableParameter[] _parameters;

        internal KFI_Class(Connection connection)
        {
            _connection = connection;

            var h = new Helper();
            var parameter = h.CreateParameter(PARAM_ID_BROWSE_TYPE, "Browse For", ParameterType.DropDown, BROWSE_CLASSIFICATION,
                "What to browse the ECM server for", true);
            parameter.LookupValues = new[] { BROWSE_CLASSIFICATION, BROWSE_MEMBER, BROWSE_CALL_SITE, BROWSE_CALL_TYPE, BROWSE_CREATE_TASK, BROWSE_INDEX };
            // _parameters is passed by ref, so the helper can create or grow the array that
            // FieldBrowseParameters returns.
            h.AddParameter(ref _parameters, ref parameter);
        }

        UserConfigurableParameter[] IKFI.FieldBrowseParameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// 1 when a value was picked, 0 when cancelled, 2 to ask for a connection, -1 on error.
        /// </summary>
        int IKFI.BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // The connection is checked before any dialog; 2 tells the host to connect first.
            if (!_connection.IsConnected)
            {
                Connection.Logger.LogInfoNormal("Requesting connection");
                return 2;
            }

            try
            {
                string browse_type = PluginHelper_Class.GetParameterValueById(field_parameters, PARAM_ID_BROWSE_TYPE);
                // The field's first current value seeds the browse; it is empty when there are no
                // values.
                string value = values_out != null && values_out.Length > 0 ? values_out[0] : "";
                bool picked;

                Connection.Logger.LogInfoNormal("Browsing for " + browse_type);
                switch (browse_type)
                {
                    case BROWSE_CLASSIFICATION:
                        picked = PluginHelper_Class.BrowseClassifications(_connection, "Select Classification", ref value);
                        break;
                    case BROWSE_MEMBER:
                        picked = PluginHelper_Class.BrowseMembers(_connection, "Select User or Group", null, ref value);
                        break;
                    case BROWSE_CALL_SITE:
                        picked = PluginHelper_Class.BrowseCallSites(_connection, "Select Call Site", ref value);
                        break;
                    case BROWSE_CALL_TYPE:
                        picked = PluginHelper_Class.BrowseCallTypes(_connection, "Select Call Type", ref value);
                        break;
                    case BROWSE_CREATE_TASK:
                        // A null first value is replaced by an empty string before the create-task
                        // form reads it.
                        value = value ?? "";
                        picked = PluginHelper_Class.ShowCreateTaskForm(_connection, ref value);
                        break;
                    case BROWSE_INDEX:
                        // The index browse runs unowned with no search profile, so all server
                        // views are offered. AllowMultiSelect stays false, so at most one index is
                        // returned. The current value is not used as a seed.
                        using (var dlg = new SearchIndexes_Form(_connection))
                        {
                            picked = dlg.ShowDialog(null, null, false, _connection.EcmSettingsFile) == DialogResult.OK
                                && dlg.SelectedIndexes != null && dlg.SelectedIndexes.Length > 0;
                            if (picked)
                                value = PluginHelper_Class.JoinDocumentIndexStrings(dlg.SelectedIndexes);
                        }
                        break;
                    default:
                        throw new Exception("Unknown browse type '" + browse_type + "'");
                }

                // Cancelling leaves values_out as it was.
                if (!picked)
                    return 0;

                // values_out is replaced by a one-element array; hidden_values_out is never
                // written.
                values_out = new[] { value };
                return 1;
            }
            catch (Exception ex)
            {
                Connection.Logger.LogWarnSevere("BrowseField Exception: " + ex.Message);
                Connection.Logger.LogUserErrorMessage("Browse failed - " + ex.Message);
                return -1;
            }
        }

        int IKFI.FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            // 0: this browser returns no hidden data.
            return 0;
        }

        int IKFI.FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // 1: this browser opens its own dialogs.
            return 1;
        }

        int IKFI.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // 0: there is no custom parameter editing, and value_out is left unchanged.
            return 0;
        }
    }
}
