/*
 * Provides a browse-field service for the connection: when connected, it opens the handler's
 * browser form on the tab named by the first field parameter and returns the visible and hidden
 * values the user picks. The constructor registers one dropdown parameter for the default lookup
 * type. The parent Connection_Class supplies the helper used to build that parameter and the log
 * and handler used while browsing.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ActBySage
{
    public class KFIBrowse_Class : IKFI
    {
        public Connection_Class Connection { get; set; }

        /// <summary>
        /// Returns 2 when not connected, 1 with both outputs filled after OK, 0 after any other
        /// dialog result, and -1 when anything throws, for example an empty field_parameters or
        /// values_out array.
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out,
            ref string[] hidden_values_out)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            int result;
            try
            {
                if (!Connection.IsConnected)
                {
                    result = 2;
                }
                else
                {
                    Connection.PluginLog.LogPluginMessage("Loading KFIBrowse", PluginDebugLevel.Verbose);
                    var dialogResult = default(DialogResult);
                    // Only the first parameter is read, and it is lowercased, so a value of
                    // "Company" opens the "company" tab.
                    var selectedTab = field_parameters[0].Value.ToLower();
                    dialogResult = Connection.ActConnector.ActBrowserForm.ShowDialog(selectedTab);
                    if (dialogResult == DialogResult.OK)
                    {
                        // ValuesOut[0] becomes the visible value and ValuesOut[1] the hidden one;
                        // only the first slot of each output array is written.
                        values_out[0] = Connection.ActConnector.ActBrowserForm.ValuesOut[0];
                        hidden_values_out[0] = Connection.ActConnector.ActBrowserForm.ValuesOut[1];
                        Connection.PluginLog.LogPluginMessage("KFI Browser Form Visible Value: " + values_out[0],
                            PluginDebugLevel.Basic);
                        Connection.PluginLog.LogPluginMessage("KFI Browser Form Hidden Value: " + hidden_values_out[0],
                            PluginDebugLevel.Basic);
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                this.Connection.PluginLog.LogPluginMessage(this.MODULE_NAME + " BrowseField Error: " + Information.Err().Description, PluginDebugLevel.Normal);
                result = -1;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters,
            ref string value_out)
        {
            return 0;
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get
            {
                return kfiParameters_;
            }
        }

        /// <summary>
        /// Returns 1 whatever parameters are passed, as does FieldUsesOwnDialog below.
        /// </summary>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            return 1;
        }

        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return 1;
        }

        private string MODULE_NAME = "KFIBrowse_Class";

        private UserConfigurableParameter[] kfiParameters_;

        public KFIBrowse_Class(ref Connection_Class parent_connection)
        {
            try
            {
                Connection = parent_connection;
                // Offers Company, Contact and Group with Company preselected; kfiParameters_ is
                // passed by ref so AddParameter can place the new parameter in it.
                var lookupTypes = new[] { "Company", "Contact", "Group" };
                var parameter = Connection.pluginHelper_.CreateLookupParameter("DEFAULT_LOOKUP_TYPE", "Default Lookup Type",
                    ParameterType.DropdownList, "Company", "Please select the the default lookup type.", ref lookupTypes, true);
                Connection.pluginHelper_.AddParameter(ref kfiParameters_, ref parameter);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Connection.PluginLog.LogPluginMessage(
                    this.MODULE_NAME + " New() Error: " + Information.Err().Description, PluginDebugLevel.Normal);
                ProjectData.ClearProjectError();
            }
        }
    }
}
