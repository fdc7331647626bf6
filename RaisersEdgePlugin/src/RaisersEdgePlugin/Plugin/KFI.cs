/*
 * Lets the user pick a record for a KFI field from the RESession held by the owning Connection,
 * based on four parameters defined for each field. BrowseField reads the mode, search name, parent
 * appeal and list flag, and expands placeholders in the two text values. It then dispatches to one
 * Select method, which either writes the chosen ID into values_out[0] or replaces values_out with
 * a list of IDs. FieldUsesOwnDialog makes the same dialog-or-list choice, so the host knows which
 * to expect. Logging and settings come from Connection's static properties, which
 * Connection.Initialise sets just before it creates this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using RaisersEdgePlugin.RaisersEdge;

namespace RaisersEdgePlugin.Plugin
{
    class KFI : IKFI
    {
        #region Constants
        /// <summary>
        /// Parameter IDs looked up with PluginHelper.GetParameterValue in BrowseField and
        /// FieldUsesOwnDialog; they must stay equal to the IDs given to the parameters built in the
        /// constructor.
        /// </summary>
        private const string BROWSE_MODE_PARAM_ID = "BrowseMode";
        private const string SEARCH_FOR_NAME_PARAM_ID = "SearchForName";
        private const string PARENT_APPEAL_PARAM_ID = "ParentAppeal";
        private const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";

        /// <summary>
        /// Mode values serve both as the choices in BROWSE_MODES and as case labels in BrowseField
        /// and FieldUsesOwnDialog, so changing one in only one place stops it matching.
        /// </summary>
        private const string APPEAL_BROWSE_MODE = "Appeal";
        private const string CAMPAIGN_BROWSE_MODE = "Campaign";
        private const string CONSTITUENT_BROWSE_MODE = "Constituent";
        private const string FUND_BROWSE_MODE = "Fund";
        private const string PACKAGE_BROWSE_MODE = "Package";

        /// <summary>
        /// Values of the Display As List lookup; only an exact, case-sensitive match with
        /// CHECKED_VALUE turns list display on, so a missing or empty value counts as unchecked.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";
        #endregion

        #region Member Variables
        /// <summary>
        /// The owning connection, used only to reach its current RESession through Server when
        /// loading or searching records.
        /// </summary>
        private readonly Connection _conneciton;

        // array to store all field browse parameters
        private UserConfigurableParameter[] _fieldParameters;
        /// <summary>
        /// Choices for the Browse For lookup, passed by ref to CreateLookupParameter in the
        /// constructor; a mode added here without a matching case in BrowseField makes browsing
        /// return 0.
        /// </summary>
        private readonly string[] BROWSE_MODES = new string[] { APPEAL_BROWSE_MODE, 
                                                                CAMPAIGN_BROWSE_MODE, 
                                                                CONSTITUENT_BROWSE_MODE, 
                                                                FUND_BROWSE_MODE, 
                                                                PACKAGE_BROWSE_MODE };
        private string[] CHECKBOX_OPTIONS = new string[] { CHECKED_VALUE, UNCHECKED_VALUE };
        #endregion

        /// <summary>
        /// Constructor creates browse parameter(s) used by this plugin
        /// </summary>
        public KFI(Connection connection)
        {
            _conneciton = connection;

            var helper = new Helper();

            // create a browse parameter for the field that will select the DB ID
            ArrayCode.Append(ref _fieldParameters, helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID
                , "Browse For"
                , ParameterType.STRING_LIST
                , CONSTITUENT_BROWSE_MODE
                , "Select the browse method to use when the plugin browse button (F3) is pressed on this field"
                , ref BROWSE_MODES
                , false));

            // Free text; BrowseField expands placeholders in it before handing it to the
            // constituent search.
            ArrayCode.Append(ref _fieldParameters, helper.CreateParameter(SEARCH_FOR_NAME_PARAM_ID
                , "Search For Name"
                , ParameterType.STRING
                , ""
                , "Enter the name to automatically search for when the constituent search form is shown, or leave blank to ignore"
                , false));

            // Read only in Package mode; if it is empty after placeholder expansion, SelectPackage
            // returns -1 without loading anything.
            ArrayCode.Append(ref _fieldParameters, helper.CreateParameter(PARENT_APPEAL_PARAM_ID
                , "Parent Appeal"
                , ParameterType.STRING
                , ""
                , "Enter an Appeal ID to use to when browsing for a Package."
                , false));

            // Defaults to unchecked, so a new field browses through a dialog until this option is
            // checked.
            ArrayCode.Append(ref _fieldParameters, helper.CreateLookupParameter(DISPLAY_AS_LIST_PARAM_ID
                , "Display As List"
                , ParameterType.STRING_LIST
                , UNCHECKED_VALUE
                , "Check this option to display items in a drop down list when browsing for Appeals, Funds, or Packages"
                , ref CHECKBOX_OPTIONS
                , false));
        }

        #region IKFI Members

        /// <summary>
        /// Called to browse a KFI field when the user presses the browse button
        /// 
        /// Parameter 1 = <see cref="UserConfigurableParameter"/>[]
        /// contains the parameters for the field that's being browsed
        /// 
        /// Parameter 2 = string array that's updated with the value to be inserted
        ///     in the KFI field
        /// 
        /// Parameter 3 = string array that's updated with the hidden values
        /// 
        /// Returns 0 for failure, 1 for sucess, -1 on error
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Stays 0 when the mode matches no case, so an unknown or missing mode reports failure
            // rather than error.
            int results = 0;

            // Each Select method catches its own exceptions; this catch covers failures while
            // reading parameters, expanding placeholders or logging, and returns -1.
            try
            {
                // set minimum array size 
                values_out = new string[1];
                hidden_values_out = new string[1];

                // get mode
                string mode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
                string searchForName = PluginHelper.GetParameterValue(field_parameters, SEARCH_FOR_NAME_PARAM_ID);
                string parentAppeal = PluginHelper.GetParameterValue(field_parameters, PARENT_APPEAL_PARAM_ID);
                bool displayAsList = PluginHelper.GetParameterValue(field_parameters, DISPLAY_AS_LIST_PARAM_ID) == CHECKED_VALUE;

                // allow placeholders
                searchForName = Connection.Settings.ReplacePlaceholders(searchForName, true, false, false);
                parentAppeal = Connection.Settings.ReplacePlaceholders(parentAppeal, true, false, false);

                Connection.Logger.LogInfoNormal("KFI Browse Mode = {0}", mode);

                switch (mode)
                {
                    case APPEAL_BROWSE_MODE:
                        // Appeal, Fund and Package receive the list flag; each mode is passed only
                        // the values it uses.
                        results = SelectAppeal(displayAsList, ref values_out, ref hidden_values_out);
                        break;
                    case CAMPAIGN_BROWSE_MODE:
                        results = SelectCampaign(ref values_out, ref hidden_values_out);
                        break;
                    case CONSTITUENT_BROWSE_MODE:
                        results = SelectConstituent(searchForName, ref values_out, ref hidden_values_out);
                        break;
                    case FUND_BROWSE_MODE:
                        results = SelectFund(displayAsList, ref values_out, ref hidden_values_out);
                        break;
                    case PACKAGE_BROWSE_MODE:
                        results = SelectPackage(parentAppeal, displayAsList, ref values_out, ref hidden_values_out);
                        break;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage(ex.Message);
                results = -1;
            }

            return results;
        }
        #endregion

        #region BrowseMode - Appeal

        /// <summary>
        /// Show a form with search options
        /// </summary>
        private int SelectAppeal(bool display_as_list, ref string[] values_out, ref string[] hidden_values_out)
        {
            int result = 0;

            Appeal selected = null;

            try
            {
                // List mode skips the form and passes every appeal ID to ArrayCode.Combine, after
                // a one-item array holding an empty string.
                if (display_as_list)
                {
                    using (var appeals = Appeals.LoadAll(_conneciton.Server))
                    {
                        // The IDs are copied into a string array before the using block disposes
                        // the loaded collection.
                        string[] appealIds = appeals.Select(item => item.Id).ToArray();

                        Connection.Logger.LogInfoNormal("Displaying items in drop down list");

                        values_out = ArrayCode.Combine(new string[] { "" }, appealIds);

                        result = 1;
                    }
                }
                else
                {
                    using (var search = new SearchForm(_conneciton.Server))
                    {
                        // The call reports whether the user chose an item; on false, result stays
                        // 0 and values_out[0] stays null.
                        if (search.SelectAppeal(out selected))
                        {
                            Connection.Logger.LogInfoNormal("User selected appeal: {0}", selected.Id);
                            values_out[0] = selected.Id;
                            result = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown to the user, and -1 is returned to BrowseField,
                // which passes it on unchanged.
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage(ex.Message);
                result = -1;
            }
            finally
            {
                // The selected record is disposed after its Id string has been copied out, whether
                // the search succeeded, returned false or threw.
                if (selected != null)
                {
                    selected.Dispose();
                    selected = null;
                }
            }

            return result;
        }
        #endregion

        #region BrowseMode - Campaign

        /// <summary>
        /// Show a form with search options
        /// </summary>
        private int SelectCampaign(ref string[] values_out, ref string[] hidden_values_out)
        {
            int result = 0;

            Campaign selected = null;

            try
            {
                // Campaign mode has no list option, so it always shows the search form, and
                // FieldUsesOwnDialog keeps returning 1 for it.
                using (var search = new SearchForm(_conneciton.Server))
                {
                    if (search.SelectCampaign(out selected))
                    {
                        Connection.Logger.LogInfoNormal("User selected campaign: {0}", selected.Id);
                        values_out[0] = selected.Id;
                        result = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage(ex.Message);
                result = -1;
            }
            finally
            {
                if (selected != null)
                {
                    selected.Dispose();
                    selected = null;
                }
            }

            return result;
        }
        #endregion

        #region BrowseMode - Constituent

        /// <summary>
        /// Show a form with search options
        /// </summary>
        private int SelectConstituent(string search_for_name, ref string[] values_out, ref string[] hidden_values_out)
        {
            int result = 0;

            Constituent selected = null;

            try
            {
                using (var search = new RecordFinder(_conneciton.Server))
                {
                    // The name, already expanded in BrowseField, goes to the record finder; a
                    // constituent is returned by its ConstituentId rather than an Id property.
                    if (search.SearchForConstituent(true, search_for_name, out selected))
                    {
                        Connection.Logger.LogInfoNormal("User selected constituent: {0}", selected.ConstituentId);
                        values_out[0] = selected.ConstituentId;
                        result = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage(ex.Message);
                result = -1;
            }
            finally
            {
                // Disposal follows the same rule as in SelectAppeal, so the record never outlives
                // this call.
                if (selected != null)
                {
                    selected.Dispose();
                    selected = null;
                }
            }

            return result;
        }
        #endregion

        #region BrowseMode - Fund

        /// <summary>
        /// Show a form with search options
        /// </summary>
        private int SelectFund(bool display_as_list, ref string[] values_out, ref string[] hidden_values_out)
        {
            int result = 0;

            Fund selected = null;

            try
            {
                // Same two paths as SelectAppeal: a full list of fund IDs for drop-down display,
                // otherwise the search form.
                if (display_as_list)
                {
                    using (var funds = Funds.LoadAll(_conneciton.Server))
                    {
                        string[] fundIds = funds.Select(item => item.Id).ToArray();

                        Connection.Logger.LogInfoNormal("Displaying items in drop down list");

                        values_out = ArrayCode.Combine(new string[] { "" }, fundIds);

                        result = 1;
                    }
                }
                else
                {
                    using (var search = new SearchForm(_conneciton.Server))
                    {
                        if (search.SelectFund(out selected))
                        {
                            Connection.Logger.LogInfoNormal("User selected fund: {0}", selected.Id);
                            values_out[0] = selected.Id;
                            result = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage(ex.Message);
                result = -1;
            }
            finally
            {
                if (selected != null)
                {
                    selected.Dispose();
                    selected = null;
                }
            }

            return result;
        }
        #endregion

        #region BrowseMode - Package

        /// <summary>
        /// Show a form with search options
        /// </summary>
        private int SelectPackage(string parent_appeal, bool display_as_list, ref string[] values_out, ref string[] hidden_values_out)
        {
            int result = 0;

            try
            {
                // Checked before the session is touched, so no appeal is loaded and the user sees
                // the message instead of a dialog.
                if (string.IsNullOrEmpty(parent_appeal))
                {
                    Connection.Logger.LogWarnNormal("Parent Appeal is required for browsing packages");
                    Connection.Logger.LogUserErrorMessage("Parent Appeal is required for browsing packages");
                    result = -1;
                }
                else
                {
                    // The Appeal is created only to load its Packages; the using block disposes it
                    // once their IDs have been copied.
                    using (var appeal = new Appeal(_conneciton.Server))
                    {
                        Connection.Logger.LogInfoNormal("Loading parent appeal: {0}", parent_appeal);
                        appeal.LoadById(parent_appeal);

                        Connection.Logger.LogInfoNormal("Loading appeal packages");

                        // Sorting uses the default string comparison, so IDs compare character by
                        // character: P10 sorts before P2 because '1' comes before '2'. The same
                        // sorted array backs both the list and the dialog.
                        string[] packageIds = appeal.Packages
                            .OrderBy(p => p.Id)
                            .Select(p => p.Id)
                            .ToArray();

                        if (display_as_list)
                        {
                            Connection.Logger.LogInfoNormal("Displaying items in drop down list");
                            values_out = ArrayCode.Combine(new string[] { "" }, packageIds);
                            result = 1;
                        }
                        else
                        {
                            // Packages are picked from a plain list rather than a search form, and
                            // only one selection is allowed.
                            using (var pForm = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
                            {
                                pForm.Title = "Select Package";
                                pForm.FieldName = "Package ID";
                                pForm.FieldDescription = "";
                                pForm.AllowMultipleSelections = false;
                                pForm.Items = packageIds;

                                // Cancelling the dialog leaves result at 0 and values_out[0] null.
                                if (pForm.ShowDialog() == DialogResult.OK)
                                {
                                    Connection.Logger.LogInfoNormal("Selected Index: {0}", pForm.SelectedIndex);
                                    // SelectedIndex indexes packageIds directly, which holds only
                                    // because Items was set to that same array.
                                    values_out[0] = packageIds[pForm.SelectedIndex];
                                    result = 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage(ex.Message);
                result = -1;
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Called to edit a field parameter value
        /// 
        /// Parameter 1 = field_parameter ID
        /// 
        /// Parameter 2 = all parameter values for this field, allowing developer to 
        ///     cross check values from different parameters
        ///     
        /// Parameter 3 = the new 'string' value to be set for this field parameter ID
        /// 
        /// Returns 1 for success 
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // Returns 0 because no field parameter here has a custom editor.
            return 0;
        }

        /// <summary>
        /// Get the field browse parameters
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _fieldParameters; }
        }

        /// <summary>
        /// Used to indicate if a specific field returns hidden data (stored local to the plugin) instead
        /// of text that is entered into the field.
        /// 
        /// Parameter 1 = the field parameters (including the currently selected parameters)
        /// 
        /// returns: 0 for false, 1 for true
        /// </summary>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            // Returns 0 for every field, so the host takes the text in values_out;
            // hidden_values_out is never filled.
            return 0;
        }

        /// <summary>
        /// Called to determine if a KFI field should display its own dialog or if it should display the
        /// standard text box and use the plugin to populate it.
        /// 
        /// Parameter 1 = the field parameters (including the currently selected parameters)
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // Defaults to 1, so Campaign, Constituent and any unmatched mode use the plugin's own
            // dialog.
            int result = 1;

            string mode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
            bool displayAsList = PluginHelper.GetParameterValue(field_parameters, DISPLAY_AS_LIST_PARAM_ID) == CHECKED_VALUE;

            switch (mode)
            {
                case APPEAL_BROWSE_MODE:
                case FUND_BROWSE_MODE:
                case PACKAGE_BROWSE_MODE:
                    // Example: Fund with Display As List checked returns 0, matching SelectFund,
                    // which then returns a list of IDs instead of showing a form.
                    result = displayAsList ? 0 : 1;
                    break;
            }

            return result;
        }
    }
}
