/*
 * Gives the host a field browser that lets the user pick a Mitanor category, folder or keywords
 * and returns the chosen ID text. The constructor registers one lookup parameter, "browse type",
 * with Folder as its default. BrowseField reads that parameter back from the caller's array to
 * choose a dialog. It then writes the result into the first output slot and maps success, cancel,
 * failure and exceptions onto host return codes. The other interface members report fixed values.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Mitanor.Interfaces;

using PriraTor.Plugins.Mitanor.Forms;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Mitanor
{
    public class KFI_Class : IKFI
    {
        /// <summary>
        /// Links the registered parameter to the lookup in BrowseField, so both must use the same
        /// string.
        /// </summary>
        private const string PARAM_ID_BROWSE_TYPE = "browse type";
        private const string BROWSE_TYPE_CATEGORIES = "Categories";
        private const string BROWSE_TYPE_FOLDER = "Folder";
        private const string BROWSE_TYPE_KEYWORDS = "Keywords";

        private Connection_Class _connection;
        private UserConfigurableParameter[] _parameters;

        public KFI_Class(Connection_Class connection)
        {
            _connection = connection;

            // The array is created empty because AddParameter takes it by reference and works on
            // the existing array.
            _parameters = new UserConfigurableParameter[0];

            UserConfigurableParameter browse_type = connection.PluginHelper.CreateParameter(PARAM_ID_BROWSE_TYPE, "Browse Method", ParameterType.Lookup, BROWSE_TYPE_FOLDER );
            browse_type.LookupValues = new string[] { BROWSE_TYPE_CATEGORIES, BROWSE_TYPE_FOLDER, BROWSE_TYPE_KEYWORDS };

            connection.PluginHelper.AddParameter(ref _parameters, ref browse_type);

        }

        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Returns before any dialog opens, so values_out stays unchanged when there is no
            // connection.
            if (!_connection.IsConnected())
                return (int)KFIReturnValue.NotConnected;

            // This stays 0 when a dialog is cancelled or the browse type matches none of the three
            // names. In that case the caller gets 0 rather than a named OK or ERROR.
            int rtn = 0;

            try
            {
                string browse_type = "";

                // If several entries carry the browse type ID, the last one wins. If none does,
                // the empty string selects no branch.
                foreach (UserConfigurableParameter param in field_parameters)
                {
                    if (param.ID == PARAM_ID_BROWSE_TYPE)
                        browse_type = param.Value;
                }


                if (browse_type == BROWSE_TYPE_CATEGORIES)
                {
                    // The using block disposes the form after ShowDialog, whatever the result.
                    using (ChooseCategory_Form cat_form = new ChooseCategory_Form(_connection.PluginLogger, _connection.MitanorConnector, "Select a Category ID"))
                    if (cat_form.ShowDialog() == DialogResult.OK)
                    {
                        // Only the first element is written, so values_out needs at least one
                        // slot. An empty array throws, and the catch below turns that into ERROR.
                        // hidden_values_out is never written.
                        values_out[0] = NodeHelper_Class.GetIdString(cat_form.SelectedItem);
                        rtn = (int)KFIReturnValue.OK;
                    }
                }
                else if (browse_type == BROWSE_TYPE_FOLDER)
                {
                    using (ChooseFolder_Form folder_form = new ChooseFolder_Form(_connection.PluginLogger, _connection.MitanorConnector, CanSelectType_Enum.Any))
                    if (folder_form.ShowDialog() == DialogResult.OK)
                    {
                        values_out[0] = NodeHelper_Class.GetIdString(folder_form.SelectedNode);
                        rtn = (int)KFIReturnValue.OK;
                    }
                }
                else if (browse_type == BROWSE_TYPE_KEYWORDS)
                {
                    NodeInfo_Class[] keyword_nodes = null;

                    bool res = _connection.MitanorConnector.ShowKeywordBrowser(out keyword_nodes);

                    if (res)
                    {
                        // One ID string per returned node, joined with commas. If GetIdString
                        // yields 12 and 40 for two nodes, values_out[0] becomes "12,40".
                        string[] keyword_ids = new String[keyword_nodes.Length];

                        int i = 0;

                        foreach (NodeInfo_Class node in keyword_nodes)
                        {
                            keyword_ids[i] = NodeHelper_Class.GetIdString(node);
                            ++i;
                        }

                        values_out[0] = string.Join(",", keyword_ids);

                        rtn = (int)KFIReturnValue.OK;
                    }
                    else
                    {
                        // The connector's own error goes to the plugin log, while the user gets a
                        // separate message about installing DeskApps.
                        _connection.PluginLogger.LogPluginMessage(_connection.MitanorConnector.LastErrorMessage, PluginDebugLevel.Standard);
                        _connection.PluginLogger.LogUserErrorMessage("Unable to show Keyword Browser. Please ensure Mitanor DeskApps has been installed.");
                        rtn = (int)KFIReturnValue.ERROR;
                    }

                }

            }
            catch ( Exception ex )
            {
                // Any failure in the dialogs or helpers lands here, and only the exception message
                // is shown to the user.
                _connection.PluginLogger.LogUserErrorMessage("BrowseField Error: " + ex.Message);
                rtn = (int)KFIReturnValue.ERROR;
            }

            return rtn;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // Custom parameter editing is reported through the not-implemented code.
            return (int)NotImplementedReturnValue.OK;
        }

        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            return (int)NotImplementedReturnValue.OK;
        }

        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            return (int)FieldUsesOwnDialogReturnValue.OK;
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _parameters; }
        }
    }
}
