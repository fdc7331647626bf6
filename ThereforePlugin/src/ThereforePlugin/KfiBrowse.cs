using System;
using System.Linq;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using ThereforePlugin.Forms;
using ThereforePlugin.Therefore;

// ReSharper disable AccessToDisposedClosure

namespace ThereforePlugin
{
    /// <summary>
    ///     Represents the KFI to browse connector provided by the plugin
    /// </summary>
    class KfiBrowse : IKFI
    {
        /// <summary>
        ///     Browse mode parameter id
        /// </summary>
        private const string BROWSE_MODE_PARAM_ID = "BrowseMode";

        /// <summary>
        ///     The browse mode description
        /// </summary>
        private const string BROWSE_MODE_DESCRIPTION =
            "Select the browse mode to use when F3 is pressed on this field";

        /// <summary>
        ///     The browse mode values
        /// </summary>
        private readonly string[] BROWSE_MODES = {SELECT_CATEGORY, SELECT_DOCUMENT, SELECT_KEYWORD};
        /// <summary>
        ///     Category parameter id
        /// </summary>
        private const string CATEGORY_PARAM_ID = "Category";

        /// <summary>
        ///     Category parameter description
        /// </summary>
        private const string CATEGORY_DESCRIPTION =
            "Select the category of the field to retrieve keywords from";

        /// <summary>
        ///     Case Definition No id
        /// </summary>
        private const string CASE_DEFINITION_NO_PARAM_ID = "CaseDefintionNo";

        /// <summary>
        ///     Case Definition no parameter description
        /// </summary>
        private const string CASE_DEFINITION_NO_DESCRIPTION =
            "Select the case definition of the field to retrieve keywords from";

        /// <summary>
        ///     Category field parameter id
        /// </summary>
        private const string CATEGORY_FIELD_PARAM_ID = "CategoryField";

        /// <summary>
        ///     Category field parameter description
        /// </summary>
        private const string CATEGORY_FIELD_DESCRIPTION =
            "Select the category field (column name) to retrieve keywords from";

        /// <summary>
        ///     Browse mode select category option
        /// </summary>
        private const string SELECT_CATEGORY = "Select Category";

        /// <summary>
        ///     Browse mode select document option
        /// </summary>
        private const string SELECT_DOCUMENT = "Select Document";



        /// <summary>
        ///     Browse mode select keyword option
        /// </summary>
        private const string SELECT_KEYWORD = "Select Keyword";

        /// <summary>
        ///     Display as list parameter id
        /// </summary>
        private const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";

        /// <summary>
        ///     Display as list parameter description
        /// </summary>
        private const string DISPLAY_AS_LIST_DESCRIPTION =
            "Check this option to display keywords in a drop down list, or leave unchecked to display in search form (default)";

        /// <summary>
        ///     Display as list checkbox value
        /// </summary>
        private const string CHECKBOX_CHECKED = "CheckBox:Checked";

        /// <summary>
        ///     Display as list checkbox value
        /// </summary>
        private const string CHECKBOX_UNCHECKED = "CheckBox:Unchecked";

        /// <summary>
        ///     The list of display as list values
        /// </summary>
        private readonly string[] CHECKBOX_OPTIONS = {CHECKBOX_CHECKED, CHECKBOX_UNCHECKED};

        /// <summary>
        ///     Stores the connection
        /// </summary>
        private readonly Connection _connection;

        /// <summary>
        ///     Stores the browse parameters
        /// </summary>
        private readonly UserConfigurableParameter[] _browseParams;

        /// <summary>
        ///     Initializes a new instance of the <see cref="KfiBrowse" /> class
        /// </summary>
        public KfiBrowse(Connection connection)
        {
            // Store the connection
            _connection = connection;

            // Initialize the browse parameters
            var helper = new Helper();
            // The lookup default is the first browse mode, so a field with no saved mode browses
            // for a category.
            ArrayCode.Append(ref _browseParams, helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID, "Browse Mode",
                ParameterType.LookupList, SELECT_CATEGORY, BROWSE_MODE_DESCRIPTION, ref BROWSE_MODES, false));
            // The Category, Case Definition No and Category Field parameters are all ButtonEdit,
            // so their buttons route to EditCustomParameter with the matching id.
            ArrayCode.Append(ref _browseParams, helper.CreateParameter(CATEGORY_PARAM_ID, CATEGORY_PARAM_ID,
                ParameterType.ButtonEdit, "", CATEGORY_DESCRIPTION, false));
            ArrayCode.Append(ref _browseParams, helper.CreateParameter(CASE_DEFINITION_NO_PARAM_ID, "Case Definition No",
                ParameterType.ButtonEdit, "", CASE_DEFINITION_NO_DESCRIPTION, false));
            ArrayCode.Append(ref _browseParams, helper.CreateParameter(CATEGORY_FIELD_PARAM_ID, "Category Field",
                ParameterType.ButtonEdit, "", CATEGORY_FIELD_DESCRIPTION, false));
            // Display As List defaults to unchecked, so keyword browsing opens the search form
            // unless the option is turned on.
            ArrayCode.Append(ref _browseParams, helper.CreateLookupParameter(DISPLAY_AS_LIST_PARAM_ID, "Display As List",
                ParameterType.LookupList, CHECKBOX_UNCHECKED, DISPLAY_AS_LIST_DESCRIPTION, ref CHECKBOX_OPTIONS, false));
        }

        /// <summary>
        ///     Performs a field browse
        /// </summary>
        /// <param name="field_parameters">[in/out] The field parameters</param>
        /// <param name="values_out">[in/out] The field values</param>
        /// <param name="hidden_values_out">[in/out] The hidden field values</param>
        /// <returns>1 if data returned, 0 if no data returned, 2 if connection requested, -1 on error</returns>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters,
            ref string[] values_out, ref string[] hidden_values_out)
        {
            // Default to no data returned
            var result = 0;

            // Any exception, including one from the server lookups or keyword retrieval, is
            // logged, shown to the user and turned into -1.
            try
            {
                // Ensure the plugin is connected
                if (_connection.IsConnected)
                {
                    // Get the browse mode
                    var browseMode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
                    // An unrecognised browse mode matches no case and leaves the result at 0,
                    // meaning no data returned.
                    Connection.Logger.LogInfoNormal("Browse Mode = {0}", browseMode);

                    // Display the appropriate form
                    switch (browseMode)
                    {
                        // Select category
                        case SELECT_CATEGORY:
                            string categoryName;
                            int categoryNo;
                            if (Connection.Server.SelectCategory(out categoryName, out categoryNo))
                            {
                                Connection.Logger.LogInfoNormal("User selected category '{0}'", categoryName);
                                // The category is returned as an object reference that combines
                                // its name and number, in the same form EditCustomParameter stores
                                // for the Category parameter.
                                values_out = new[] { ObjectReferenceUtil.Create(categoryName, categoryNo) };
                                result = 1;
                            }
                            break;

                        // Select document
                        case SELECT_DOCUMENT:
                            var documentNo = 0;
                            var streamNo = -1;
                            if (Connection.Server.SelectDocument(out documentNo, out streamNo))
                            {
                                Connection.Logger.LogInfoNormal("User selected document '{0}' (Stream no. '{1}')",
                                    documentNo, streamNo);
                                // Only the document number is returned; the stream number is
                                // logged but not passed back.
                                values_out = new[] { documentNo.ToString() };
                                result = 1;
                            }
                            break;

                        // Select keyword
                        case SELECT_KEYWORD:

                            // Get a value indicating whether the keyword list should be displayed as a list
                            bool asList = PluginHelper.GetParameterValue(field_parameters,
                                DISPLAY_AS_LIST_PARAM_ID) == CHECKBOX_CHECKED;

                            // Get the category
                            var category = PluginHelper.GetParameterValue(field_parameters, CATEGORY_PARAM_ID);
                            // Category takes precedence; Case Definition No is only read when
                            // Category is empty.
                            var caseDefinition = PluginHelper.GetParameterValue(field_parameters,
                                CASE_DEFINITION_NO_PARAM_ID);
                            ICategory categoryItem = null;
                            if (!String.IsNullOrEmpty(category))
                            {
                                // Remove the object number
                                if (ObjectReferenceUtil.IsReference(category))
                                {
                                    string name;
                                    int no;
                                    ObjectReferenceUtil.Split(category, out name, out no);
                                    // Only the name part of a reference is used for the lookup;
                                    // the number split out of it is ignored.
                                    categoryItem = Connection.Server.GetCategory(name);
                                }
                                else
                                {
                                    categoryItem = Connection.Server.GetCategory(category);
                                }
                            }
                            else if (!String.IsNullOrEmpty(caseDefinition))
                            {
                                int caseDefNo;
                                if (int.TryParse(caseDefinition, out caseDefNo))
                                {
                                    categoryItem = Connection.Server.GetCaseDefinition(caseDefNo);
                                }
                                else
                                {
                                    Connection.Logger.LogWarnNormal("Case Definition No is invalid, value must be a number");
                                    Connection.Logger.LogUserErrorMessage("Case Definition No is invalid, value must be a number");
                                    // Setting -1 leaves categoryItem null, so the field lookup
                                    // below is skipped and the error is returned.
                                    result = -1;
                                }
                            }
                            else
                            {
                                Connection.Logger.LogWarnNormal("Category or Case Definition No is required");
                                Connection.Logger.LogUserErrorMessage("Category or Case Definition No is required");
                                result = -1;
                            }

                            // A null category from the server also lands here with no message,
                            // leaving the result at 0 unless an error was already set.
                            if (categoryItem != null)
                            {
                                // Get the field name
                                string fieldColumnName = PluginHelper.GetParameterValue(field_parameters,
                                    CATEGORY_FIELD_PARAM_ID);
                                if (!String.IsNullOrEmpty(fieldColumnName))
                                {
                                    CategoryField field = categoryItem.GetFieldByColumnName(fieldColumnName);

                                    // Get the keywords
                                    var keywords = field.GetKeywords().Select(i => i.Name).ToArray();
                                    if (asList)
                                    {
                                        // Display as list
                                        Connection.Logger.LogInfoNormal("Displaying keywords as list");
                                        // In list mode the keyword names are handed back directly
                                        // and the host shows its own drop-down, which matches
                                        // FieldUsesOwnDialog returning 0 for this case.
                                        values_out = keywords;
                                        result = 1;
                                    }
                                    else
                                    {
                                        // Display as search form
                                        using (var selectKeywordForm =
                                            new ChooseFromList_Form(Connection.Settings, Connection.Logger))
                                        {
                                            // Specify form properties
                                            selectKeywordForm.AllowMultipleSelections = false;
                                            selectKeywordForm.Title = "Select a keyword";
                                            selectKeywordForm.FieldName = "Select a keyword";
                                            selectKeywordForm.Items = keywords;

                                            // Highlight the selected keyword
                                            if (ArrayCode.Length(values_out) > 0 && ArrayCode.Contains(keywords, values_out[0]))
                                                selectKeywordForm.SelectedItem = values_out[0];

                                            // Display and process the result
                                            if (selectKeywordForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                            {
                                                // This writes into the existing values_out array,
                                                // creating a one-element array when none was
                                                // passed; SelectedIndex maps back into keywords
                                                // because the form items are that same array.
                                                if (ArrayCode.Length(values_out) == 0)
                                                    values_out = new string[1];
                                                values_out[0] = keywords[selectKeywordForm.SelectedIndex];
                                                result = 1;
                                            }
                                        }  
                                    }
                                }
                                else
                                {
                                    Connection.Logger.LogWarnNormal("Category field name is required");
                                    Connection.Logger.LogUserErrorMessage("Category field name is required");
                                    result = -1;
                                }
                            }

                            break;
                    }
                }
                else
                {
                    // Request connection
                    Connection.Logger.LogInfoNormal("Requesting connection");
                    // 2 asks the host to establish a connection before the browse is retried.
                    result = 2;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage("Browse field error - {0}", ex.Message);
                result = -1;
            }

            return result;
        }

        /// <summary>
        ///     Edits the custom parameters
        /// </summary>
        /// <param name="parameter_id">The parameter id</param>
        /// <param name="field_parameters">[in/out] The field parameters</param>
        /// <param name="value_out">The value</param>
        /// <returns>1 if data returned, 0 if no data returned, 2 if connection requested, -1 on error</returns>
        public int EditCustomParameter(string parameter_id, 
            ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // Default to no data returned
            var result = 0;

            try
            {
                // Test the connection
                if (_connection.IsConnected)
                {
                    Connection.Logger.LogInfoNormal("Browsing parameter '{0}'", parameter_id);

                    // Select the appropriate edit form
                    switch (parameter_id)
                    {
                        // The value is stored as a name and number object reference; BrowseField
                        // and the Category Field case here split it before calling
                        // GetCategory.
                        case CATEGORY_PARAM_ID:

                            // Select category
                            string categoryName;
                            int categoryNo;
                            if (Connection.Server.SelectCategory(out categoryName, out categoryNo))
                            {
                                value_out = ObjectReferenceUtil.Create(categoryName, categoryNo);
                                result = 1;
                            }
                            break;

                        // The case definition number is stored as text and parsed with
                        // int.TryParse when it is read back.
                        case CASE_DEFINITION_NO_PARAM_ID:

                            // Select case definition
                            int caseDefinitionNo;
                            if (Connection.Server.SelectCaseDefinition(out caseDefinitionNo))
                            {
                                value_out = caseDefinitionNo.ToString();
                                result = 1;
                            }
                            break;

                        case CATEGORY_FIELD_PARAM_ID:

                            // Get the category
                            var category = PluginHelper.GetParameterValue(field_parameters, CATEGORY_PARAM_ID);
                            var caseDefinition = PluginHelper.GetParameterValue(field_parameters,
                                CASE_DEFINITION_NO_PARAM_ID);
                            ICategory categoryItem = null;
                            if (!String.IsNullOrEmpty(category))
                            {
                                // Category wins over Case Definition No, in the same order as
                                // BrowseField.
                                if (ObjectReferenceUtil.IsReference(category))
                                {
                                    string name;
                                    int no;
                                    ObjectReferenceUtil.Split(category, out name, out no);
                                    categoryItem = Connection.Server.GetCategory(name);
                                }
                                else
                                {
                                    categoryItem = Connection.Server.GetCategory(category);
                                }
                            }
                            else if (!String.IsNullOrEmpty(caseDefinition))
                            {
                                int caseDefNo;
                                if (int.TryParse(caseDefinition, out caseDefNo))
                                {
                                    categoryItem = Connection.Server.GetCaseDefinition(caseDefNo);
                                }
                                else
                                {
                                    Connection.Logger.LogWarnNormal("Case Definition No is invalid, value must be a number");
                                    Connection.Logger.LogUserErrorMessage("Case Definition No is invalid, value must be a number");
                                    result = -1;
                                }
                            }
                            else
                            {
                                Connection.Logger.LogWarnNormal("Category or Case Definition No is required");
                                Connection.Logger.LogUserErrorMessage("Category or Case Definition No is required");
                                result = -1;
                            }

                            if (categoryItem != null)
                            {
                                // Get the category fields
                                var fields = categoryItem.GetFields()
                                    .Where(field => !String.IsNullOrEmpty(field.ColumnName)).ToList();

                                // Display the choose from list form
                                using (var selectFieldForm =
                                    new ChooseFromList_Form(Connection.Settings, Connection.Logger))
                                {
                                    // Specify form properties
                                    var captions = fields.ConvertAll(field => field.Caption).ToArray();
                                    // captions and columnNames share one order, so an index in the
                                    // form's caption list picks the column name at the same
                                    // position.
                                    var columnNames = fields.ConvertAll(field => field.ColumnName).ToArray();
                                    selectFieldForm.AllowMultipleSelections = false;
                                    selectFieldForm.FieldDescription = "Category field";
                                    selectFieldForm.Items = captions;
                                    // The current column name is mapped to its caption so the form
                                    // opens with the present choice highlighted.
                                    if (ArrayCode.Contains(columnNames, value_out))
                                    {
                                        int index = ArrayCode.IndexOf(columnNames, value_out);
                                        selectFieldForm.SelectedItem = captions[index];
                                    }

                                    //Display and process the result
                                    if (selectFieldForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        // The column name, not the caption shown to the user, is
                                        // what gets stored.
                                        value_out = columnNames[selectFieldForm.SelectedIndex];
                                        result = 1;
                                    }
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Request connection
                    Connection.Logger.LogInfoNormal("Requesting connection");
                    // 2 asks the host to connect first.
                    result = 2;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage("Edit parameter error - {0}", ex.Message);
                result = -1;
            }

            return result;
        }

        /// <summary>
        ///     Returns the browse parameters
        /// </summary>
        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _browseParams; }
        }

        /// <summary>
        ///     Specifies whether the field returns other hidden fields
        /// </summary>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            // 0 tells the host that no hidden fields are returned.
            return 0;
        }

        /// <summary>
        ///     Specifies whether the field uses its own dialog or ES for the F3 function
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // Get the browse mode and displayAsList values
            var browseMode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
            var displayAsList = PluginHelper.GetParameterValue(field_parameters, DISPLAY_AS_LIST_PARAM_ID) ==
                                CHECKBOX_CHECKED;
            // Only keyword mode with Display As List checked returns 0, handing the host the
            // keyword array from BrowseField to show itself; every other mode returns 1 and opens
            // this plugin's own dialog.
            return browseMode == SELECT_KEYWORD && displayAsList ? 0 : 1;
        }
    }
}
