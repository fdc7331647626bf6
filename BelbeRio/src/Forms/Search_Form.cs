/*
 * Runs a modal dialog that searches objects through an injected handler. The caller passes object
 * types, a handler and optional defaults to ShowObjectiveSearchForm, which resets the controls
 * (SetupForm), applies the defaults (SetupInitialSearch) and then blocks in ShowDialog. The user
 * builds up to two field conditions, and each comparison list follows the chosen field's type.
 * Search sends those conditions, the selected object type and a result limit to the handler and
 * fills a four-column grid. Selecting rows stores their ids, names and first parent, which
 * ShowObjectiveSearchForm returns through out parameters when the dialog ends with OK; for the Kfi
 * caller, the criteria are also saved then and restored on the next load.
 */
using PriraTor.PluginUtils.Common;

using BelbeRio.Objective;
using BelbeRio.Objective.Types;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using static BelbeRio.Plugin.ObjectiveHelper;

namespace BelbeRio.Forms
{
    /// <summary>
    /// Searh Form Class
    /// </summary>
    internal partial class Search_Form : PriraTor.PluginUtils.Forms.BaseForm
    {
        /// <summary>
        /// Decides persistence: only when this equals CalledFrom_Enum.Kfi are the criteria restored
        /// in FillComboBoxes and saved in CloseForm.
        /// </summary>
        private BelbeRio.Plugin.ObjectiveHelper.CalledFrom_Enum _calledFrom;
        private string _defaultObjectType;
        /// <summary>
        /// This and _usingCustomObjectTypes are set together, and only when the caller passes a
        /// non-empty type array; FillObjectTypesComboBox then lists only those type names, with no
        /// separators.
        /// </summary>
        private string[] _customObjectTypes;
        private bool _usingCustomObjectTypes;

        /// <summary>
        /// True only while SetupForm runs. ObjectTypes_ComboBox_SelectedIndexChanged checks it so
        /// that filling and restoring the type list does not rebuild the field lists mid-load,
        /// because FillComboBoxes builds them itself.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Used for every type, field, catalogue and search lookup, and set on each call to
        /// ShowObjectiveSearchForm. Members that use it need that call first, except the two public
        /// methods given their own handler.
        /// </summary>
        private Objective.Objective_Class _objectiveHandler;

        /// <summary>
        /// Split once in the constructor from the constants below; OnSearchFieldSelected and
        /// GetSearchFieldComparisons pick one of these arrays for each field type.
        /// </summary>
        private string[] _objectIdComparisonOptions;
        private string[] _nameComparisonOptions;
        private string[] _dateComparisonOptions;
        private string[] _userComparisonOptions;
        private string[] _allFieldComparisonOptions;
        private string[] _lineComparisonOptions;

        /// <summary>
        /// Filled by SelectCurrentGridItem just before the dialog closes with OK, then copied to
        /// the caller's out parameters. The two parent values come from the first selected row
        /// only.
        /// </summary>
        private string[] _selectedObjectIds;
        private string[] _selectedObjectNames;
        private string _selectedObjectParentId;
        private string _selectedObjectParentName;

        /// <summary>
        /// Copied into the grid's MultiSelect each time SetupResultsGrid rebuilds the grid.
        /// </summary>
        private bool _multiSelect;

        private string _parentId;

        private string _defaultSearchField;
        private string _defaultSearchOperator;
        private string _defaultSearchValue;

        private string _field1Type;
        private string _field2Type;

        /// <summary>
        /// Semicolon-separated lists that GetObjectTypeFields splits and passes through
        /// ArrayUtil.Sort. "file number" is added to the common list only for the FILE type.
        /// </summary>
        private const string COMMON_FIELDS_NAMES
            = "creation date;creator;keyword;last updater;name;object id";

        private const string SYSTEM_FIELDS_NAMES
            = "ancestor;catalogue;caveat;classification;comment;date updated;parent";

        /// <summary>
        /// Every separator starts with "--", which SkipComboBoxSeparatorItem uses to move the
        /// selection off it, so a new separator must keep that prefix.
        /// </summary>
        private const string COMMON_TYPES_SEPARATOR = "-----Common Types---------";
        private const string OTHER_TYPES_SEPARATOR  = "-----Other Types----------";
        private const string COMMON_FIELDS_SEPARATOR = "-----Common Fields--------";
        private const string SYSTEM_FIELDS_SEPARATOR = "-----System Fields--------";
        private const string CATALOGUE_FIELDS_SEPARATOR = "-----Catalogue Fields-----";

        /// <summary>
        /// Used whenever the maximum-results box is blank, both at setup and at search time.
        /// </summary>
        private const string DEFAULT_MAXIMUM_RESULTS = "200";
        /// <summary>
        /// Fallback comparisons passed by OnSearchFieldSelected for each field type.
        /// COMPARISON_IS_EQUAL is also what GetIs returns for API 9.5 and above.
        /// </summary>
        private const string COMPARISON_IS_AFTER = "is after";
        private const string COMPARISON_IS_EQUAL = "is";
        private const string COMPARISON_BEGINS = "begins";

        /// <summary>
        /// Column keys used both when SetupResultsGrid creates the columns and whenever cells are
        /// read by name, so renaming one side breaks the lookups.
        /// </summary>
        private const string COLUMN_NAME = "Name_Column";
        private const string COLUMN_PARENT = "Parent_Column";
        private const string COLUMN_ID = "ID_Column";
        private const string COLUMN_PARENT_ID = "ParentID_Column";

        /// <summary>
        /// The constructor splits each public list on ';', so no single entry may contain a
        /// semicolon.
        /// </summary>
        public const string DATE_COMPARISON_OPTIONS =
                        "is after"
            +  ";is after (date)"
            +  ";is before"
            +  ";is before (date)"
            +  ";is blank"
            +  ";is exactly"
            +  ";is not blank"
            + ";is not on (date)"
            +  ";is on or before"
            +  ";is on or after"
            +  ";is today"
            +  ";is yesterday"
            +  ";is during this week"
            +  ";is during this month"
            +  ";is during this quarter year"
            +  ";is during this half year"
            +  ";is during this year"
            +  ";is during last week"
            +  ";is during last month"
            +  ";is during last quarter year"
            +  ";is during last half year"
            +  ";is during last year"
        ;

        public const string NAME_COMPARISON_OPTIONS =
                        "begins"
            +  ";begins (case sensitive)"
            +  ";contains"
            +  ";does not contain"
            +  ";ends"
            +  ";is blank"
            +  ";is exactly"
            +  ";is not"
            +  ";is not blank"
        ;

        public const string OBJECT_ID_COMPARISON_OPTIONS =
                        "begins"
            + ";begins (case sensitive)"
            + ";contains"
            + ";ends"
            + ";is"
            + ";is not"
        ;

        /// <summary>
        /// Also appended after the name and date lists to form _allFieldComparisonOptions, so that
        /// combined list repeats entries such as "is blank" and "is exactly".
        /// </summary>
        private const string USER_COMPARISON_OPTIONS =
            "is" +
            ";is blank" +
            ";is current user" +
            ";is not";
        /// <summary>
        /// AppendSearchCondition acts only on "and" and "or"; any other joiner adds no condition.
        /// </summary>
        private const string LINE_COMPARISON_OPTIONS =
            "and" +
            ";or";

        internal Search_Form(PriraTor.PluginUtils.Common.PluginSettings settings, PriraTor.PluginUtils.Common.PluginLogger logger) : base(settings, logger)
        {
            InitializeComponent();

            _objectIdComparisonOptions = OBJECT_ID_COMPARISON_OPTIONS.Split(';');
            _nameComparisonOptions = NAME_COMPARISON_OPTIONS.Split(';');
            _dateComparisonOptions = DATE_COMPARISON_OPTIONS.Split(';');
            _userComparisonOptions = USER_COMPARISON_OPTIONS.Split(';');
            // The object-id list is not part of this union; its "is" and "is not" still appear
            // through the user list.
            string allOptions = NAME_COMPARISON_OPTIONS + ";" + DATE_COMPARISON_OPTIONS + ";" + USER_COMPARISON_OPTIONS;
            _allFieldComparisonOptions = allOptions.Split(';');
            _lineComparisonOptions = LINE_COMPARISON_OPTIONS.Split(';');
        }

        /// <summary>
        /// Overload for callers that do not need the parent of the chosen item. It forwards every
        /// argument and discards the parent id and name.
        /// </summary>
        internal DialogResult ShowObjectiveSearchForm(Plugin.ObjectiveHelper.CalledFrom_Enum called_from, string[] searchable_object_types, string default_object_type,
            Objective.Objective_Class objective_handler, bool multi_select, string parent_id, out string[] selected_object_ids, out string[] selected_object_names,
            string search_field = null, string search_operator = null, string search_value = null)
        {
            string unusedParentId;
            string unusedParentName;

            return ShowObjectiveSearchForm(called_from, searchable_object_types, default_object_type,
            objective_handler, multi_select, parent_id, out selected_object_ids, out selected_object_names, out unusedParentId, out unusedParentName,
            search_field, search_operator, search_value);
        }

        internal DialogResult ShowObjectiveSearchForm(Plugin.ObjectiveHelper.CalledFrom_Enum called_from, string[] searchable_object_types, string default_object_type,
            Objective.Objective_Class objective_handler, bool multi_select, string parent_id, out string[] selected_object_ids, out string[] selected_object_names, out string selected_parent_id, out string selected_parent_name,
            string search_field = null, string search_operator = null, string search_value = null)
        {
            // Outputs start as null ids and names and empty parent strings. They keep these values
            // on Cancel, on any result other than OK, and on an exception, which returns Abort.
            selected_object_ids = null;
            selected_object_names = null;
            selected_parent_id = "";
            selected_parent_name = "";

            FormUtil.SetWaitCursor(this);

            try
            {
                _pluginLogger.LogInfoNormal("Loading Objective Search Form");

                Text = "PriraTor - Objective Search";
                _calledFrom = called_from;
                _defaultObjectType = default_object_type;
                _objectiveHandler = objective_handler;
                _multiSelect = multi_select;
                _parentId = parent_id;


                _defaultSearchField = search_field;
                _defaultSearchOperator = search_operator;
                _defaultSearchValue = search_value;

                // A null or empty array leaves both custom-type fields unchanged.
                if ((searchable_object_types != null) && (searchable_object_types.Length > 0))
                {
                    _customObjectTypes = searchable_object_types;
                    _usingCustomObjectTypes = true;
                }

                // Order matters. SetupForm fills the combos and grid while _isLoading is set.
                // SetupInitialSearch then runs with the flag cleared, so its object-type selection
                // can rebuild the field lists before it picks fields.
                SetupForm();

                SetupInitialSearch();

                // Blocks until a handler sets DialogResult and closes the form. The wait cursor
                // set above is restored only in the finally block, after this returns.
                DialogResult result = ShowDialog();

                // OK is set only by SelectCurrentGridItem, so the _selected* fields are filled
                // whenever this branch runs.
                if (result == DialogResult.OK)
                {
                    selected_object_ids = _selectedObjectIds;
                    selected_object_names = _selectedObjectNames;
                    selected_parent_id = _selectedObjectParentId;
                    selected_parent_name = _selectedObjectParentName;
                }

                return result;
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);

                return DialogResult.Abort;
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Resets every criteria and result control, refills the combos (restoring saved criteria
        /// for Kfi) and rebuilds the grid; it runs on first show and on Refresh. An exception is
        /// logged, and the form carries on in whatever state was reached.
        /// </summary>
        private void SetupForm()
        {
            FormUtil.SetWaitCursor(this);

            try
            {
                // Cleared in finally, so an exception here cannot leave the type combo permanently
                // unable to refresh the field lists.
                _isLoading = true;

                MaximumResults_TextBox.Text = DEFAULT_MAXIMUM_RESULTS;

                FieldValue_TextBox.Text = "";

                FieldValue2_TextBox.Text = "";

                // CheckedChanged fires only if the box was checked before. The line-2 controls
                // start disabled from the designer, and FillComboBoxes re-syncs them for the Kfi
                // caller.
                EnableLine2_CheckBox.Checked = false;

                Search_Button.Enabled = true;

                // UpdateButtons below then evaluates the freshly emptied grid, which disables both
                // Select and View.
                View_Button.Enabled = false;

                FillComboBoxes();

                SetupResultsGrid();

                UpdateButtons();
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }

            finally
            {
                _isLoading = false;

                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Rebuilds the grid from nothing on setup, on reset and before each search, so old rows
        /// and columns never carry over. Name and Parent share the spare width, while both ID
        /// columns size to their contents.
        /// </summary>
        private void SetupResultsGrid()
        {
            Results_DataGridView.ReadOnly = true;
            Results_DataGridView.Rows.Clear();
            Results_DataGridView.Columns.Clear();
            Results_DataGridView.AllowUserToAddRows = false;
            Results_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Results_DataGridView.MultiSelect = _multiSelect;

            Results_DataGridView.Columns.Add(COLUMN_NAME, "Name");
            Results_DataGridView.Columns[COLUMN_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            Results_DataGridView.Columns.Add(COLUMN_PARENT, "Parent");
            Results_DataGridView.Columns[COLUMN_PARENT].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            Results_DataGridView.Columns.Add(COLUMN_ID, "ID");
            Results_DataGridView.Columns[COLUMN_ID].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            Results_DataGridView.Columns.Add(COLUMN_PARENT_ID, "Parent ID");
            Results_DataGridView.Columns[COLUMN_PARENT_ID].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        }

        private void FillComboBoxes()
        {
            try
            {
                // Object types are filled first because the field lists derive from the text now
                // selected in the type combo. Passing true makes both field combos aim for "name".
                FillObjectTypesComboBox();

                PopulateFieldNameComboBoxes(true);

                FillLineComparisonComboBoxes();

                // set previously saved parameters

                if (_calledFrom == Plugin.ObjectiveHelper.CalledFrom_Enum.Kfi)
                {
                    string[] parameters = _pluginSettings.GetArraySetting(SettingStores.PluginKfiField, "LastSearchFormParameters", new string[0]);

                    _pluginLogger.LogInfoDetail("Search form parameters = {0}", string.Join(" | ", parameters));

                    if (parameters.Length > 0)
                    {
                        if (parameters.Length >= 11)
                        {
                            // Selecting the type fires SelectedIndexChanged, but _isLoading blocks
                            // the rebuild; the field lists are filled below from the saved type
                            // name instead.
                            FormUtil.SafeComboBoxTextSelect(ObjectTypes_ComboBox, parameters[0]);

                            // Calls the private overload, so the restored lists include the
                            // separator entries, just as PopulateFieldNameComboBoxes produces
                            // them.
                            string[] fields = GetObjectTypeFields(parameters[0]);

                            FormUtil.SafeComboBoxTextSelect(LineComparison_ComboBox, parameters[1]);
                            FormUtil.FillComboBox(Fields_ComboBox, fields);
                            // "name" is passed as the fallback in case the saved field is not in
                            // the list for the saved type.
                            FormUtil.SafeComboBoxTextSelect(Fields_ComboBox, parameters[2], "name");
                            FormUtil.SafeComboBoxTextSelect(FieldComparison_ComboBox, parameters[3]);
                            FieldValue_TextBox.Text = parameters[4];

                            FormUtil.SafeComboBoxTextSelect(LineComparison2_ComboBox, parameters[5]);
                            FormUtil.FillComboBox(Fields2_ComboBox, fields);
                            FormUtil.SafeComboBoxTextSelect(Fields2_ComboBox, parameters[6], "name");
                            FormUtil.SafeComboBoxTextSelect(FieldComparison2_ComboBox, parameters[7]);
                            FieldValue2_TextBox.Text = parameters[8];

                            MaximumResults_TextBox.Text = parameters[9];

                            EnableLine2_CheckBox.Checked = (parameters[10] == "Y");
                        }
                        else
                        {
                            _pluginLogger.LogWarnNormal("Invalid number of parameters detected");
                        }
                    }

                    // Runs whether or not parameters were restored, so the line-2 controls always
                    // match the checkbox.
                    EnableDisableSearchLine2Controls();
                }
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Builds the same field list as the private overload, without separator entries, and can
        /// use a handler other than the form's. The order is common fields, system fields, then
        /// each catalogue's field names in catalogue order, and any exception yields an empty
        /// array. For FILE with one three-field catalogue, the result holds 7 + 7 + 3 = 17 names.
        /// </summary>
        public string[] GetObjectTypeFields(string object_type_name, Objective_Class objective_handler = null)
        {
            try
            {
                objective_handler = objective_handler ?? _objectiveHandler;
                string[] commonFields = COMMON_FIELDS_NAMES.Split(';');
                string[] systemFields = SYSTEM_FIELDS_NAMES.Split(';');

                // Compared ignoring case in the current culture, so "file" and "File" also gain
                // "file number".
                if (object_type_name.Equals("FILE", StringComparison.CurrentCultureIgnoreCase))
                {
                    ArrayUtil.Append(ref commonFields, "file number");
                }

                ArrayUtil.Sort(ref commonFields, true);
                ArrayUtil.Sort(ref systemFields, true);

                string[] fields = new string[0];

                fields = ArrayUtil.Combine(fields, commonFields);
                fields = ArrayUtil.Combine(fields, systemFields);

                // Catalogue names and ids come back as parallel arrays; catalogueNames[i] is used
                // only for logging.
                string objectTypeId = objective_handler.GetObjectTypeIdByName(object_type_name);

                string[] catalogueIds;
                string[] catalogueNames;

                objective_handler.GetObjectTypeCatalogues(objectTypeId, out catalogueNames, out catalogueIds);

                int i;
                int count = catalogueIds.Length;

                for (i = 0; i < count; i++)
                {
                    string[] catalogueFieldNames;
                    string[] catalogueFieldIds;

                    // Catalogues whose field lookup returns false are skipped. Only field names
                    // are added; catalogueFieldIds is not read.
                    if (objective_handler.GetCatalogueFields(catalogueIds[i], out catalogueFieldNames, out catalogueFieldIds))
                    {
                        _pluginLogger.LogInfoNormal("Appending fields for catalogue '{0}'", catalogueNames[i]);

                        fields = ArrayUtil.Combine(fields, catalogueFieldNames);
                    }
                }

                return fields;
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);

                return new string[0];
            }
        }

        /// <summary>
        /// Builds the list shown in both field combos: a separator, the common fields, a separator,
        /// the system fields, a separator, then the catalogue fields. A non-FILE type with no
        /// catalogues gives 1 + 6 + 1 + 7 + 1 = 16 entries, the last being the catalogue separator.
        /// Any exception returns an empty array, which leaves the field combos empty.
        /// </summary>
        private string[] GetObjectTypeFields(string object_type_name)
        {
            try
            {
                string[] commonFields = COMMON_FIELDS_NAMES.Split(';');
                string[] systemFields = SYSTEM_FIELDS_NAMES.Split(';');

                if (object_type_name.Equals("FILE", StringComparison.CurrentCultureIgnoreCase))
                {
                    ArrayUtil.Append(ref commonFields, "file number");
                }

                ArrayUtil.Sort(ref commonFields, true);
                ArrayUtil.Sort(ref systemFields, true);

                string[] fields = new string[0];

                // Separators sit in the same list as real fields, so code reading a field combo's
                // text must expect them; OnSearchFieldSelected steps off them when one is picked.
                ArrayUtil.Append(ref fields, COMMON_FIELDS_SEPARATOR);
                fields = ArrayUtil.Combine(fields, commonFields);
                ArrayUtil.Append(ref fields, SYSTEM_FIELDS_SEPARATOR);
                fields = ArrayUtil.Combine(fields, systemFields);
                ArrayUtil.Append(ref fields, CATALOGUE_FIELDS_SEPARATOR);

                string objectTypeId = _objectiveHandler.GetObjectTypeIdByName(object_type_name);

                string[] catalogueIds;
                string[] catalogueNames;

                _objectiveHandler.GetObjectTypeCatalogues(objectTypeId, out catalogueNames, out catalogueIds);

                int i;
                int count = catalogueIds.Length;

                for (i = 0; i < count; i++)
                {
                    string[] catalogueFieldNames;
                    string[] catalogueFieldIds;

                    if (_objectiveHandler.GetCatalogueFields(catalogueIds[i], out catalogueFieldNames, out catalogueFieldIds))
                    {
                        _pluginLogger.LogInfoNormal("Appending fields for catalogue '{0}'", catalogueNames[i]);

                        fields = ArrayUtil.Combine(fields, catalogueFieldNames);
                    }
                }

                return fields;
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);

                return new string[0];
            }
        }

        private void EnableDisableSearchLine2Controls()
        {
            bool enabled = EnableLine2_CheckBox.Checked;

            LineComparison2_ComboBox.Enabled = enabled;
            Fields2_ComboBox.Enabled = enabled;
            FieldComparison2_ComboBox.Enabled = enabled;
            FieldValue2_TextBox.Enabled = enabled;
        }

        private void FillLineComparisonComboBoxes()
        {
            FormUtil.FillComboBox(LineComparison_ComboBox, _lineComparisonOptions);
            FormUtil.SafeComboBoxTextSelect(LineComparison_ComboBox, "and");

            FormUtil.FillComboBox(LineComparison2_ComboBox, _lineComparisonOptions);
            FormUtil.SafeComboBoxTextSelect(LineComparison2_ComboBox, "and");
        }

        /// <summary>
        /// Starts from the sub types returned for an empty parent id, then merges in the sub types
        /// of four fixed parent type ids. Any type whose ObjectId is already present is skipped, so
        /// each type appears once even when reached through several parents.
        /// </summary>
        private ObjectTypes GetAllObjectTypes()
        {
            ObjectTypes objectTypes;

            _objectiveHandler.GetObjectSubTypes(string.Empty, out objectTypes);

            var parentTypeIds = new List<string> { "dotdA9", "dotdA81", "dotdA12", "dotdA11" };

            foreach (string parentTypeId in parentTypeIds)
            {
                ObjectTypes subTypes;

                _objectiveHandler.GetObjectSubTypes(parentTypeId, out subTypes);

                foreach (ObjectType subType in subTypes)
                {
                    if (!objectTypes.ContainsByObjectId(subType.ObjectId))
                    {
                        objectTypes.Add(subType);
                    }
                }
            }

            return objectTypes;
        }

        /// <summary>
        /// Builds either a filtered list or a grouped list. In grouped mode the entries are the
        /// common separator, the four types looked up by fixed id, the other-types separator and
        /// every remaining type. With 10 merged types that include the 4 common ones, the combo
        /// gets 1 + 4 + 1 + 6 = 12 entries. Any exception is logged, and the combo is not filled by
        /// this call.
        /// </summary>
        private void FillObjectTypesComboBox()
        {
            try
            {
                _pluginLogger.LogInfoNormal("Getting object types for combobox");

                ObjectTypes objectTypes = GetAllObjectTypes();

                string[] object_types = new string[0];

                _pluginLogger.LogInfoNormal($"Using Custom Object Types: {_usingCustomObjectTypes}");

                if (_usingCustomObjectTypes)
                {
                    _pluginLogger.LogInfoNormal($"Object Types Count: {objectTypes.Count}");

                    foreach (ObjectType objectType in objectTypes)
                    {
                        // A type is kept when its display name is in the caller's array; caller
                        // names that match no display name are dropped without notice.
                        if (ArrayUtil.Contains(_customObjectTypes, objectType.DisplayName)) { ArrayUtil.Append(ref object_types, objectType.DisplayName); }
                    }

                    ArrayUtil.Sort(ref object_types, true);
                }

                else
                {
                    // Let's just prioritise these

                    string[] commonTypes = new string[] { objectTypes.ItemByObjectId("dotdA9").DisplayName, objectTypes.ItemByObjectId("dotdA11").DisplayName, objectTypes.ItemByObjectId("dotdA12").DisplayName, objectTypes.ItemByObjectId("dotdA63").DisplayName };

                    ArrayUtil.Sort(ref commonTypes, true);

                    ArrayUtil.Append(ref object_types, COMMON_TYPES_SEPARATOR);
                    object_types = ArrayUtil.Combine(object_types, commonTypes);

                    if (objectTypes.Count > 0)
                    {
                        string[] otherTypes = new string[0];

                        foreach (ObjectType objectType in objectTypes)
                        {
                            // Other types are told apart by display name, so a type sharing a
                            // common type's display name is also left out of the other group.
                            if (!ArrayUtil.Contains(commonTypes, objectType.DisplayName))
                            {
                                ArrayUtil.Append(ref otherTypes, objectType.DisplayName);
                            }
                        }

                        if (otherTypes.Length > 0)
                        {
                            ArrayUtil.Append(ref object_types, OTHER_TYPES_SEPARATOR);

                            ArrayUtil.Sort(ref otherTypes, true);

                            object_types = ArrayUtil.Combine(object_types, otherTypes);
                        }
                    }
                }

                _pluginLogger.LogInfoNormal("Populating Object Types ComboBox");

                FormUtil.FillComboBox(ObjectTypes_ComboBox, object_types);
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        private void SetupInitialSearch()
        {
            FormUtil.SafeComboBoxTextSelect(ObjectTypes_ComboBox, _defaultObjectType, "");

            if (!string.IsNullOrEmpty(_parentId))
            {
                if (!string.IsNullOrEmpty(_defaultSearchField) && !string.IsNullOrEmpty(_defaultSearchOperator))
                {
                    FormUtil.SafeComboBoxTextSelect(Fields_ComboBox, "parent");

                    // GetIs picks "is" or "is exactly" from the handler's API version.
                    FormUtil.SafeComboBoxTextSelect(FieldComparison_ComboBox, GetIs());

                    FieldValue_TextBox.Text = _parentId;

                    EnableLine2_CheckBox.Checked = true;

                    // Called explicitly because setting Checked to true fires CheckedChanged only
                    // when the box was unchecked.
                    EnableDisableSearchLine2Controls();

                    FormUtil.SafeComboBoxTextSelect(Fields2_ComboBox, _defaultSearchField);

                    FormUtil.SafeComboBoxTextSelect(FieldComparison2_ComboBox, _defaultSearchOperator);

                    // A null default value leaves the text box empty.
                    FieldValue2_TextBox.Text = _defaultSearchValue;
                }
                else
                {
                    FormUtil.SafeComboBoxTextSelect(Fields_ComboBox, "parent");

                    FormUtil.SafeComboBoxTextSelect(FieldComparison_ComboBox, GetIs());

                    FieldValue_TextBox.Text = _parentId;

                    EnableLine2_CheckBox.Checked = true;

                    EnableDisableSearchLine2Controls();
                }

            }
            else if (!string.IsNullOrEmpty(_defaultSearchField) && !string.IsNullOrEmpty(_defaultSearchOperator))
            {
                FormUtil.SafeComboBoxTextSelect(Fields_ComboBox, _defaultSearchField);

                FormUtil.SafeComboBoxTextSelect(FieldComparison_ComboBox, _defaultSearchOperator);

                FieldValue_TextBox.Text = _defaultSearchValue;
            }
        }

        /// <summary>
        /// Returns "is" for 9.5+ and "is exactly" otherwise.
        /// </summary>
        private string GetIs()
        {
            // Version compares component by component, and an unset build counts lower than 0. So
            // 9.5 and 9.5.0 both get "is", while 9.4.9 gets "is exactly".
            Version apiVersion = _objectiveHandler.ApiVersion;

            if (apiVersion >= new Version(9, 5))
            {
                return COMPARISON_IS_EQUAL;
            }

            else
            {
                return "is exactly";
            }
        }

        private void EnableLine2_CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableDisableSearchLine2Controls();
        }

        /// <summary>
        /// Escape also lands here, because the designer makes this button the form's CancelButton.
        /// Cancel is set first so that CloseForm does not save the criteria.
        /// </summary>
        private void Close_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            CloseForm();
        }

        /// <summary>
        /// While SetupForm runs the flag is set, and FillComboBoxes builds the field lists itself.
        /// </summary>
        private void ObjectTypes_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!_isLoading)
            {
                PopulateFieldNameComboBoxes();
            }
        }

        /// <summary>
        /// Rebuilds both field combos for the current object type while trying to keep each line's
        /// current field. On first load both lines aim for "name". The fallback is the first entry,
        /// which is the common-fields separator whenever the list is non-empty.
        /// </summary>
        private void PopulateFieldNameComboBoxes(bool first_load = false)
        {
            try
            {
                // Captured before Items.Clear, which empties the combo texts.
                string field1 = first_load ? "name" : Fields_ComboBox.Text;
                string field2 = first_load ? "name" : Fields2_ComboBox.Text;

                Fields_ComboBox.Items.Clear();
                Fields2_ComboBox.Items.Clear();

                // If the type combo sits on a separator, the selection moves to a neighbouring
                // real type before its text is read. Outside SetupForm, that move fires
                // SelectedIndexChanged and so re-enters this method once with a real type.
                SkipComboBoxSeparatorItem(ObjectTypes_ComboBox);

                var fields = GetObjectTypeFields(ObjectTypes_ComboBox.Text);

                FormUtil.FillComboBox(Fields_ComboBox, fields);
                // Filling and selecting raise the field combo's SelectedIndexChanged, which
                // refreshes that line's comparison list and stored field type.
                FormUtil.SafeComboBoxTextSelect(Fields_ComboBox, field1, fields.FirstOrDefault());
                FormUtil.FillComboBox(Fields2_ComboBox, fields);
                FormUtil.SafeComboBoxTextSelect(Fields2_ComboBox, field2, fields.FirstOrDefault());
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Moves a combo off an entry starting with "--" to the next entry, or to the previous one
        /// when the separator is last. In a 6-item list, a separator at index 0 moves to 1 and one
        /// at index 5 moves to 4, while a single-item list stays at 0. Only one step is taken, and
        /// the assignment fires that combo's SelectedIndexChanged.
        /// </summary>
        private void SkipComboBoxSeparatorItem(ComboBox combobox_control)
        {
            try
            {
                if ((combobox_control.Text.StartsWith("--")) && (combobox_control.Items.Count > 0))
                {
                    if (combobox_control.SelectedIndex < (combobox_control.Items.Count - 1))
                    {
                        combobox_control.SelectedIndex += 1;
                    }
                    else if (combobox_control.SelectedIndex > 0)
                    {
                        combobox_control.SelectedIndex -= 1;
                    }
                    else
                    {
                        combobox_control.SelectedIndex = 0;
                    }
                }
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        private void ResetCriteria_Button_Click(object sender, EventArgs e)
        {
            ObjectTypes_ComboBox.Text = "folder";
            LineComparison_ComboBox.Text = "and";
            LineComparison2_ComboBox.Text = "and";
            Fields_ComboBox.Text = "name";
            Fields2_ComboBox.Text = "name";
            FieldValue_TextBox.Text = "";
            FieldValue2_TextBox.Text = "";
            EnableLine2_CheckBox.Checked = false;

            EnableDisableSearchLine2Controls();
            // Clears every result row and rebuilds the four columns.
            SetupResultsGrid();
            Search_Button.Enabled = true;
            View_Button.Enabled = false;
        }

        /// <summary>
        /// Re-runs the full setup, so unsaved criteria are lost and, for the Kfi caller, the last
        /// saved criteria come back. Caller defaults from SetupInitialSearch are not reapplied.
        /// </summary>
        private void Refresh_Button_Click(object sender, EventArgs e)
        {
            SetupForm();
        }

        private void Search_Button_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// For date-typed fields (dotiA1 or dotiA13), a literal that DateTime.TryParse accepts in
        /// the current culture is replaced by the handler's formatting of that text. Other
        /// literals, such as an empty value for "is today", pass unchanged. The condition is then
        /// joined with And or Or according to the lower-cased joiner; any other joiner adds
        /// nothing.
        /// </summary>
        private void AppendSearchCondition(SearchConditions search_conditions, string line_comparison, string search_field,
            string field_type, string search_operator, string search_literal)
        {
            if ((field_type == "dotiA1") || (field_type == "dotiA13"))
            {
                if (DateTime.TryParse(search_literal, out DateTime date))
                {
                    // The original string is passed rather than the parsed date, so the handler's
                    // own parsing decides the stored value.
                    search_literal = _objectiveHandler.FormatDateValue(search_literal);
                }
            }

            SearchCondition condition = new SearchCondition(search_field, search_operator, search_literal);
            switch (line_comparison.ToLowerInvariant())
            {
                case "and":
                    search_conditions.And(condition);
                    break;

                case "or":
                    search_conditions.Or(condition);
                    break;
            }
        }

        /// <summary>
        /// Search for Documents or Folders
        /// </summary>
        private void Search()
        {
            FormUtil.SetWaitCursor(this);

            try
            {
                // A blank limit falls back to 200. Text that int.Parse rejects or that overflows
                // an int throws here; the outer catch logs it before the grid is touched, so the
                // old results stay.
                if (string.IsNullOrWhiteSpace(MaximumResults_TextBox.Text)) { MaximumResults_TextBox.Text = DEFAULT_MAXIMUM_RESULTS; }

                string _ObjectType = ObjectTypes_ComboBox.Text;
                int _MaximumResults = int.Parse(MaximumResults_TextBox.Text);
                SearchConditions _SearchConditions = new SearchConditions();

                AppendSearchCondition(_SearchConditions,
                    LineComparison_ComboBox.Text,
                    Fields_ComboBox.Text,
                    _field1Type,
                    FieldComparison_ComboBox.Text,
                    FieldValue_TextBox.Text);

                if (EnableLine2_CheckBox.Checked)
                {
                    AppendSearchCondition(_SearchConditions,
                        LineComparison2_ComboBox.Text,
                        Fields2_ComboBox.Text,
                        _field2Type,
                        FieldComparison2_ComboBox.Text,
                        FieldValue2_TextBox.Text);
                }

                // Both buttons are disabled for the duration of the call, and the inner finally
                // re-enables them even if the search throws.
                ResetCriteria_Button.Enabled = false;
                Search_Button.Enabled = false;

                try
                {
                    // The grid is cleared before searching, so a failed search leaves it empty.
                    SetupResultsGrid();
                    UpdateButtons();

                    // When SearchObjects returns false, the grid stays empty and no message is
                    // shown; the zero-results message follows only a successful call.
                    if (_objectiveHandler.SearchObjects(_ObjectType, _SearchConditions, _MaximumResults, true, out BelbeRio.Objective.Types.SearchResult[] _SearchResults))
                    {
                        if (ArrayUtil.Length(_SearchResults) > 0)
                        {
                            foreach (var _Result in _SearchResults)
                            {
                                int index = Results_DataGridView.Rows.Add();
                                DataGridViewRow row = Results_DataGridView.Rows[index];

                                row.Cells[COLUMN_NAME].Value = _Result.ItemName;
                                row.Cells[COLUMN_PARENT].Value = _Result.ParentName;
                                row.Cells[COLUMN_ID].Value = _Result.ItemId;
                                row.Cells[COLUMN_PARENT_ID].Value = _Result.ParentId;
                            }
                        }
                        else
                        {
                            MessageBox.Show($"Search returned 0 results");
                        }
                    }

                    // Select first row

                    if (Results_DataGridView.RowCount > 0)
                    {
                        // Rows are sorted by name, then row 0 (the first name in that order) is
                        // selected and the buttons are re-evaluated for it.
                        Results_DataGridView.Sort(Results_DataGridView.Columns[COLUMN_NAME], ListSortDirection.Ascending);

                        Results_DataGridView.Rows[0].Selected = true;

                        UpdateButtons();
                    }
                }

                finally
                {
                    ResetCriteria_Button.Enabled = true;
                    Search_Button.Enabled = true;
                }
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }

            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        private void MaximumResults_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digit filtering is left to FormUtil.AllowDigitsOnly, which receives the text box
            // rather than the key event.
            FormUtil.AllowDigitsOnly((TextBox)sender, true);
        }

        private void View_Button_Click(object sender, EventArgs e)
        {
            ViewCurrentGridDocument();
        }

        /// <summary>
        /// Acts on the first entry of SelectedRows only, taking the type from the ID cell text via
        /// GetObjectTypeFromObjectId. A non-document or an empty selection produces a user error
        /// message instead of opening anything. The form's window handle is passed along with the
        /// id and handler.
        /// </summary>
        private void ViewCurrentGridDocument()
        {
            try
            {
                if (Results_DataGridView.SelectedRows.Count > 0)
                {
                    var _ObjectId = Results_DataGridView.SelectedRows[0].Cells[COLUMN_ID].FormattedValue.ToString();
                    ObjectType_Enum _ObjectType = BelbeRio.Plugin.ObjectiveHelper.GetObjectTypeFromObjectId(_ObjectId);

                    _pluginLogger.LogInfoNormal("Attempting to load document {0} into a new window", _ObjectId);

                    if (_ObjectType == ObjectType_Enum.ObjectType_Document)
                    {
                        BelbeRio.Plugin.ObjectiveHelper.ShowDocument(this.Handle, _ObjectId, _objectiveHandler);
                    }

                    else
                    {
                        _pluginLogger.LogUserErrorMessage("The item selected is not a document");
                    }
                }

                else
                {
                    _pluginLogger.LogUserErrorMessage("Please select an item to view");
                }
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        private void Select_Button_Click(object sender, EventArgs e)
        {
            SelectCurrentGridItem();
        }

        /// <summary>
        /// Collects the ID and Name cell text of every selected row, in SelectedRows order, into
        /// parallel arrays. The parent name and id come from the first selected row alone, and with
        /// no selection nothing happens and the dialog stays open.
        /// </summary>
        private void SelectCurrentGridItem()
        {
            try
            {
                if (Results_DataGridView.SelectedRows.Count > 0)
                {
                    List<string> _ObjectIDs = new List<string>();
                    List<string> _ObjectNames = new List<string>();

                    for (int i = 0; i < Results_DataGridView.SelectedRows.Count; i++)
                    {
                        _ObjectIDs.Add(Results_DataGridView.SelectedRows[i].Cells[COLUMN_ID].FormattedValue.ToString());
                        _ObjectNames.Add(Results_DataGridView.SelectedRows[i].Cells[COLUMN_NAME].FormattedValue.ToString());
                    }

                    _selectedObjectIds = _ObjectIDs.ToArray();
                    _selectedObjectNames = _ObjectNames.ToArray();

                    _selectedObjectParentName = Results_DataGridView.SelectedRows[0].Cells[COLUMN_PARENT].FormattedValue.ToString();
                    _selectedObjectParentId = Results_DataGridView.SelectedRows[0].Cells[COLUMN_PARENT_ID].FormattedValue.ToString();

                    // Set before CloseForm, so that the Kfi criteria get saved and
                    // ShowObjectiveSearchForm copies the selection out.
                    DialogResult = DialogResult.OK;
                    CloseForm();
                }
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Saves settings before disposing off the form.
        /// </summary>
        private void CloseForm()
        {
            try
            {
                // Saves only on OK from the Kfi caller, writing eleven values in the order
                // FillComboBoxes reads them back. Changing the order or count on one side without
                // the other breaks restoring, and fewer than eleven values are rejected on load.
                if ((DialogResult == DialogResult.OK) && (_calledFrom == Plugin.ObjectiveHelper.CalledFrom_Enum.Kfi))
                {
                    _pluginLogger.LogInfoNormal($"Saving search form settings");

                    string[] parameters = new string[]
                    {
                            ObjectTypes_ComboBox.Text,
                            LineComparison_ComboBox.Text,
                            Fields_ComboBox.Text,
                            FieldComparison_ComboBox.Text,
                            FieldValue_TextBox.Text,
                            LineComparison2_ComboBox.Text,
                            Fields2_ComboBox.Text,
                            FieldComparison2_ComboBox.Text,
                            FieldValue2_TextBox.Text,
                            MaximumResults_TextBox.Text,
                            ((EnableLine2_CheckBox.Checked == true) ? "Y" : "N")
                    };

                    _pluginLogger.LogInfoDetail("Search form parameters = {0}", string.Join(" | ", parameters));

                    _pluginSettings.SetArraySetting(SettingStores.PluginKfiField, "LastSearchFormParameters", parameters);

                    _pluginLogger.LogInfoNormal($"Saved search form settings");
                }

                // On a modal form, Close ends ShowDialog with the DialogResult set earlier.
                Close();
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        private void Results_DataGridView_Click(object sender, EventArgs e)
        {
            // Click and MouseUp both re-evaluate the buttons after a mouse selection change.
            UpdateButtons();
        }

        private void Results_DataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Select and its menu item follow whether any row is selected. View and its menu item also
        /// require the first selected row's ID to map to the document type, so a lone row of any
        /// other type enables Select but not View.
        /// </summary>
        private void UpdateButtons()
        {
            try
            {
                if (Results_DataGridView.SelectedRows.Count > 0)
                {
                    if (BelbeRio.Plugin.ObjectiveHelper.GetObjectTypeFromObjectId(Results_DataGridView.SelectedRows[0].Cells[COLUMN_ID].FormattedValue.ToString()) == ObjectType_Enum.ObjectType_Document)
                    {
                        View_Button.Enabled = true;
                        ViewDocument_MenuItem.Enabled = true;
                    }

                    else
                    {
                        View_Button.Enabled = false;
                        ViewDocument_MenuItem.Enabled = false;
                    }

                    Select_Button.Enabled = true;
                    SelectItem_MenuItem.Enabled = true;
                }

                else
                {
                    Select_Button.Enabled = false;
                    SelectItem_MenuItem.Enabled = false;
                    View_Button.Enabled = false;
                    ViewDocument_MenuItem.Enabled = false;
                }
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        private void ViewDocument_MenuItem_Click(object sender, EventArgs e)
        {
            ViewCurrentGridDocument();
        }

        private void SelectItem_MenuItem_Click(object sender, EventArgs e)
        {
            SelectCurrentGridItem();
        }

        /// <summary>
        /// Returns the comparison list for a field using the same type mapping as
        /// OnSearchFieldSelected, but without a default choice and with an optional handler
        /// override. An exception is logged and null is returned.
        /// </summary>
        public string[] GetSearchFieldComparisons(string field_name, Objective_Class objective_handler = null)
        {
            try
            {
                objective_handler = objective_handler ?? _objectiveHandler;
                string fieldType = objective_handler.GetFieldObjectType(field_name).NonNull();

                _pluginLogger.LogInfoNormal($"Field type = " + fieldType);

                string[] options = null;

                switch (fieldType)
                {
                    case "dotiA1":   // dateTime - data type id 1
                    case "dotiA13":  // Raw Meta Data - data type id 13
                        options = _dateComparisonOptions;
                        break;

                    case "dotiA3":
                    case "dotiA4":
                    case "dotiA12": // String
                        options = _nameComparisonOptions;
                        break;

                    case "dotdA6":
                    case "dotdA13":
                        options = _userComparisonOptions;
                        break;

                    case "dotiA11":
                        options = _objectIdComparisonOptions;
                        break;

                    default:
                        // Types not listed above that start with "dotd" or "duot" get the
                        // object-id list; anything else gets the combined list.
                        if (fieldType.StartsWith("dotd") || fieldType.StartsWith("duot"))
                        {
                            options = _objectIdComparisonOptions;
                        }

                        else
                        {
                            options = _allFieldComparisonOptions;
                        }

                        break;
                }

                return options;
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }

            return null;
        }

        /// <summary>
        /// Runs on every field change for a line: it steps off a separator, records the field's
        /// type through the ref parameter and refills the comparison combo for that type. The
        /// previous comparison text goes to SafeComboBoxTextSelect with the type's default as
        /// fallback. Moving from a dotiA12 field showing "contains" to a dotiA1 field offers "is
        /// after", since the date list has no "contains".
        /// </summary>
        private void OnSearchFieldSelected(ComboBox field_combobox, ComboBox comparison_combobox, ref string field_type)
        {
            try
            {
                // Picking a separator moves the selection and fires this handler again for the
                // real field; the outer call then carries on with the new text.
                SkipComboBoxSeparatorItem(field_combobox);

                field_type = _objectiveHandler.GetFieldObjectType(field_combobox.Text).NonNull();

                _pluginLogger.LogInfoNormal($"Field type = " + field_type);

                string[] options = null;
                // Read before FillComboBox replaces the items.
                string selected_option = comparison_combobox?.Text ?? "";
                string default_option = "";

                switch (field_type)
                {
                    case "dotiA1":   // dateTime - data type id 1
                    case "dotiA13":  // Raw Meta Data - data type id 13
                        options = _dateComparisonOptions;
                        default_option = COMPARISON_IS_AFTER;
                        break;

                    case "dotiA3":
                    case "dotiA4":
                    case "dotiA12": // String
                        options = _nameComparisonOptions;
                        default_option = COMPARISON_BEGINS;
                        break;

                    case "dotdA6":
                    case "dotdA13":
                        options = _userComparisonOptions;
                        default_option = COMPARISON_IS_EQUAL;
                        break;

                    case "dotiA11":
                        options = _objectIdComparisonOptions;
                        default_option = COMPARISON_IS_EQUAL;
                        break;

                    default:
                        if (field_type.StartsWith("dotd") || field_type.StartsWith("duot"))
                        {
                            options = _objectIdComparisonOptions;
                            default_option = COMPARISON_IS_EQUAL;
                        }

                        else
                        {
                            options = _allFieldComparisonOptions;
                            default_option = COMPARISON_BEGINS;
                        }

                        break;
                }

                FormUtil.FillComboBox(comparison_combobox, options);
                FormUtil.SafeComboBoxTextSelect(comparison_combobox, selected_option, default_option);
            }

            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        private void Fields_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnSearchFieldSelected(Fields_ComboBox, FieldComparison_ComboBox, ref _field1Type);
        }

        private void Fields2_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnSearchFieldSelected(Fields2_ComboBox, FieldComparison2_ComboBox, ref _field2Type);
        }

        private void Results_DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell is not used; the current selection is what gets returned.
            SelectCurrentGridItem();
        }
    }
}
