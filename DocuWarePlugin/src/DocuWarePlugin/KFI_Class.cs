/*
 * Implements the host's IKFI interface on top of the connection's DocuWare proxy. The constructor
 * defines four field parameters: browse mode, file cabinet, file cabinet dialog and file cabinet
 * field. EditCustomParameter lets the user pick each of the last three from lists fetched from the
 * server. The cabinet must be chosen before the dialog, and both before the field, because each
 * list is requested using the earlier choices. BrowseField then uses the three choices to fetch
 * the field's select list and lets the user pick from it. Both methods return 2 without doing
 * anything while the connection is not logged on.
 */
using System;
using System.Windows.Forms;
using DocuWarePlugin.Dialogs;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace DocuWarePlugin
{
    class KFI_Class : IKFI
    {
        #region Private Constants

        private const string KFI_PARAM_BROWSE_MODE = "DW_KFIBrowse_Mode";

        private const string KFI_PARAM_BROWSE_FILECABINET = "DW_KFIBrowse_FileCabinet";
        private const string KFI_PARAM_BROWSE_FILECABINETDIALOG = "DW_KFIBrowse_FileCabinetDialog";
        private const string KFI_PARAM_BROWSE_FILECABINETFIELD = "DW_KFIBrowse_FileCabinetField";

        #endregion

        #region Private Constants

        private const string BROWSE_MODE_SELECTLIST = "Show Field Select List";
        private const string BROWSE_MODE_SELECTIVESELECTLIST = "Show Field Selective Select List";

        #endregion

        #region Private Fields

        /// <summary>
        /// Lookup values for the browse mode parameter. Only the second mode makes BrowseField
        /// request hidden select-list items as well.
        /// </summary>
        readonly string[] BROWSE_MODES = new[] { BROWSE_MODE_SELECTLIST, BROWSE_MODE_SELECTIVESELECTLIST };

        /// <summary>
        /// Supplies IsConnected and DWProxy. Set once here and never replaced.
        /// </summary>
        private Connection_Class _connection;
        private UserConfigurableParameter[] _kfiParams;
        #endregion

        #region Constructor

        /// <summary>
        /// Browse mode is a list defaulting to the plain select list. The other three parameters
        /// have empty defaults; their values are filled in through EditCustomParameter, which
        /// handles exactly these three IDs.
        /// </summary>
        public KFI_Class(Connection_Class connection)
        {
            _connection = connection;

            // Initialise our 'Edit Field' parameters

            _kfiParams = null;
            var helper = new Helper();

            var kfiBrowseModeParameter = helper.CreateLookupParameter(KFI_PARAM_BROWSE_MODE, "Browse Mode",
                ParameterType.eList, BROWSE_MODE_SELECTLIST,
                "Select the required browse mode.", ref BROWSE_MODES);
            helper.AddParameter(ref _kfiParams, ref kfiBrowseModeParameter);

            var kfiParam = helper.CreateParameter(KFI_PARAM_BROWSE_FILECABINET, "File Cabinet", ParameterType.eSeparator, "",
                "Select the FileCabinet containing the Field for the required Select List.");
            helper.AddParameter(ref _kfiParams, ref kfiParam);

            var kfiBrowseFCDialogParameter = helper.CreateParameter(KFI_PARAM_BROWSE_FILECABINETDIALOG, "File Cabinet Dialog",
                ParameterType.eSeparator, "",
                "Select the FileCabinetDialog to be used for retrieving the required Select List.");
            helper.AddParameter(ref _kfiParams, ref kfiBrowseFCDialogParameter);

            var kfiBrowseFCFieldParameter = helper.CreateParameter(KFI_PARAM_BROWSE_FILECABINETFIELD, "File Cabinet Field",
               ParameterType.eSeparator, "",
               "Select the FileCabinetField to be used for retrieving the required Select List.");
            helper.AddParameter(ref _kfiParams, ref kfiBrowseFCFieldParameter);
        }
        #endregion

        #region IKFI Methods

        /// <summary>
        /// Return codes: 2 when not connected, 1 when the user confirmed a choice, -1 when the
        /// dialog was aborted, and 0 when it was cancelled or the proxy returned no list.
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            if (!_connection.IsConnected)
            {
                return 2;
            }

            // Reset first so the caller receives an empty array, not its old contents, whenever
            // nothing is chosen.
            values_out = new string[0];
            int result = 0;

            // Parameters that are absent stay empty strings and are passed to the proxy that way.
            string mode = "";

            string fileCabinetName = "";
            string fileCabinetDialogName = "";
            string fileCabinetFieldName = "";

            // Extract KFI parameters
            foreach (UserConfigurableParameter parameter in field_parameters)
            {
                switch (parameter.ID)
                {
                    case KFI_PARAM_BROWSE_MODE:
                        mode = parameter.Value;
                        break;


                    case KFI_PARAM_BROWSE_FILECABINET:
                        fileCabinetName = parameter.Value;
                        break;

                    case KFI_PARAM_BROWSE_FILECABINETDIALOG:
                        fileCabinetDialogName = parameter.Value;
                        break;

                    case KFI_PARAM_BROWSE_FILECABINETFIELD:
                        fileCabinetFieldName = parameter.Value;
                        break;
                }

                // Every parameter is logged, including ones with IDs not handled above.
                PluginLogger.LogInfoDetail(string.Format("KFIBrowse Parameter '{0}' value is '{1}'", parameter.DisplayName, parameter.Value));
            }

            // Exact comparison: any mode other than the selective one, including an empty value,
            // requests visible items only.
            var showHiddenItems = (mode == BROWSE_MODE_SELECTIVESELECTLIST);

            string[] displayItems = _connection.DWProxy.GetFileCabinetDialogFieldSelectList(fileCabinetName,
                                                                                            fileCabinetDialogName,
                                                                                            fileCabinetFieldName,
                                                                                            showHiddenItems);

            // A null list skips the dialog and returns 0 with an empty values_out.
            if (displayItems != null)
            {
                var dialog = new ChooseFromList_Dialog(_connection);
                DialogResult dialogResult = dialog.ShowDialog(displayItems, "Choose item from select list", true);

                if (dialogResult == DialogResult.OK)
                {
                    // The dialog selection can hold several values, and all of them are returned
                    // here.
                    values_out = dialog.SelectedLookupValue;
                    result = 1;

                }
                else if (dialogResult == DialogResult.Abort)
                {
                    result = -1;
                }
                else
                {
                    result = 0;
                }
            }

            return result;

        }

        /// <summary>
        /// Return codes: 2 when not connected, 1 when a value was chosen, 0 when the dialog closed
        /// without OK, and -1 when no list could be built or an exception occurred. value_out
        /// changes only on OK.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            if (!_connection.IsConnected)
            {
                return 2;
            }

            int result = 0;

            try
            {
                string fileCabinetName = "";
                string dialogName = "";

                // Extract KFI parameters
                foreach (UserConfigurableParameter parameter in field_parameters)
                {
                    // Only the cabinet and dialog names are needed to build the lists; the field
                    // parameter's current value is deliberately skipped.
                    switch (parameter.ID)
                    {
                        case KFI_PARAM_BROWSE_FILECABINETFIELD:
                            break;

                        case KFI_PARAM_BROWSE_FILECABINET:
                            fileCabinetName = parameter.Value;
                            break;

                        case KFI_PARAM_BROWSE_FILECABINETDIALOG:
                            dialogName = parameter.Value;
                            break;

                    }
                }

                string[] values = null;
                bool result_ok = false;

                // An unrecognised parameter_id leaves result_ok false, so the method returns -1.
                switch (parameter_id)
                {
                    case KFI_PARAM_BROWSE_FILECABINET:
                        // The cabinet list needs no earlier choice.
                        values = _connection.DWProxy.GetFileCabinetNames();
                        result_ok = true;
                        break;

                    case KFI_PARAM_BROWSE_FILECABINETDIALOG:
                        // The dialog list depends on the cabinet already chosen.
                        if (string.IsNullOrEmpty(fileCabinetName))
                        {
                            PluginLogger.LogUserErrorMessage("Unable to dispaly Dialog list! No File Cabinet is selected");
                            result_ok = false;
                        }
                        else
                        {
                            values = _connection.DWProxy.GetFileCabinetDialogNames(fileCabinetName);
                            result_ok = true;
                        }
                        break;

                    case KFI_PARAM_BROWSE_FILECABINETFIELD:
                        bool abortGetDialogFields = false;
                        bool abortGetFields = false;

                        // Both checks always run, so both error messages can be logged in one
                        // call.
                        if (string.IsNullOrEmpty(fileCabinetName))
                        {
                            PluginLogger.LogUserErrorMessage("Unable to display Field list! No File Cabinet is selected");
                            abortGetDialogFields = true;
                        }

                        if (string.IsNullOrEmpty(dialogName))
                        {
                            PluginLogger.LogUserErrorMessage("Unable to display Field list! No Dialog is selected");
                            abortGetFields = true;
                        }

                        if (!abortGetDialogFields && !abortGetFields)
                        {
                            DocuWareLibrary.FileCabinetField_Struct[] fields;

                            // On success the user picks from the fields' database names; for
                            // example, two fields named A and B give the list ["A", "B"].
                            bool status = _connection.DWProxy.GetFileCabinetDialogVisibleFields(fileCabinetName, dialogName,
                                                                                   out fields);

                            if (status)
                            {
                                values = new string[fields.Length];
                                for (int i = 0; i < fields.Length; i++)
                                {
                                    DocuWareLibrary.FileCabinetField_Struct field = fields[i];
                                    values[i] = field.DatabaseName;
                                }

                                result_ok = true;
                            }
                            else
                            {
                                PluginLogger.LogUserErrorMessage("Unable to display Field list! Get dialog fields failed");
                                result_ok = false;
                            }
                        }
                        else
                        {
                            result_ok = false;
                        }
                        
                        break;
                }

                // Even when result_ok is true, a null list from the proxy produces -1 without a
                // dialog.
                if (result_ok && values != null)
                {
                    var dialog = new ChooseFromList_Dialog(_connection);
                    DialogResult dialogResult = dialog.ShowDialog(values, "Choose Item From Select List", true);
                    if (dialogResult == DialogResult.OK)
                    {
                        // Only the first selected value is kept, since a parameter holds a single
                        // value.
                        value_out = dialog.SelectedLookupValue[0];
                        result = 1;
                    }
                }
                else
                {
                    result = -1;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the proxy or the dialog is reported as a user error and
                // returns -1.
                PluginLogger.LogUserErrorMessage("EditCustomParameter Exception: {0}", ex.Message);
                result = -1;
            }

            return result;

        }
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _kfiParams; }
        }

        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            return 0;   // False
        }

        /// <summary>
        /// Returns 1 regardless of the parameters; BrowseField always shows its own
        /// ChooseFromList_Dialog.
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return 1;   // True
        }

        #endregion
    }
}
