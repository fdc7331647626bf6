/*
 * Supplies KFI field browsing against an Aconex server in two modes: picking projects, or picking
 * the allowed values of a multi-value field in a project's register schema. BrowseField reads the
 * field's configured parameters, expands placeholders in the project ID and field name, and passes
 * control to BrowseProjectList or BrowseFieldSchemaValues. While a field is being set up,
 * EditCustomParameter lets the user pick the project ID and field name from dialogs filled with
 * live server data. All data comes through the owning Connection's HttpClient, logger and
 * settings. The methods return 1 when they produce a value, 0 on cancel or an unhandled case, -1
 * on error, and 2 when there is no client.
 */
using AconexPlugin.Aconex;
using AconexPlugin.Aconex.Schema;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AconexPlugin
{
    internal class KfiBrowse : IKFI
    {
        /// <summary>
        /// Builds the five browse parameters. Browse mode defaults to Field Lookup, both check
        /// boxes default to unchecked, and the project ID and field name are placeholder-text
        /// parameters that EditCustomParameter fills.
        /// </summary>
        internal KfiBrowse(Connection connection)
        {
            _connection = connection;

            var helper = new Helper();
            _parameters = new UserConfigurableParameter[5];
            _parameters[0] = helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID, "Browse Mode", ParameterType.List, FIELD_LOOKUP_BROWSE_MODE, "Select the browse mode to use when F3 is pressed on the KFI Field.", ref BROWSE_MODES);
            _parameters[1] = helper.CreateParameter(PROJECT_ID_PARAM_ID, "Project ID", ParameterType.Placeholdertext, "", "Select the project to use when looking up field values.", true);
            _parameters[2] = helper.CreateParameter(FIELD_NAME_PARAM_ID, "Field Name", ParameterType.Placeholdertext, "", "Select the document field to retrieve a list of values for.", true);
            // The check boxes are list parameters whose value is one of the CHECKBOX_OPTIONS
            // strings, and the methods below compare against them exactly.
            _parameters[3] = helper.CreateLookupParameter(ALLOW_MULTI_SELECT_PARAM_ID, "Allow Multi select", ParameterType.List, CHECKBOX_UNCHECKED, "Check this option to allow multiple values to be selected", ref CHECKBOX_OPTIONS);
            _parameters[4] = helper.CreateLookupParameter(DISPLAY_AS_LIST_PARAM_ID, "Display As List", ParameterType.List, CHECKBOX_UNCHECKED, "Check this option display values in a drop down list", ref CHECKBOX_OPTIONS);
        }

        private const String BROWSE_MODE_PARAM_ID = "BrowseMode";
        private const String PROJECT_ID_PARAM_ID = "ProjectId";
        private const String FIELD_NAME_PARAM_ID = "FieldName";
        private const String ALLOW_MULTI_SELECT_PARAM_ID = "AllowMultiSelect";
        private const String DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";

        private const String PROJECTS_BROWSE_MODE = "Projects";
        private const String FIELD_LOOKUP_BROWSE_MODE = "Field Lookup";

        private static String[] BROWSE_MODES = new[] {
            PROJECTS_BROWSE_MODE,
            FIELD_LOOKUP_BROWSE_MODE
        };

        private const String CHECKBOX_CHECKED = "CheckBox:Checked";
        private const String CHECKBOX_UNCHECKED = "CheckBox:Unchecked";

        private static String[] CHECKBOX_OPTIONS = new[] {
            CHECKBOX_CHECKED,
            CHECKBOX_UNCHECKED
        };

        private readonly Connection _connection;
        private readonly UserConfigurableParameter[] _parameters;

        /// <summary>
        /// Returns 2 without reading any parameters while there is no client; otherwise the result
        /// comes from the browse method chosen by the browse mode.
        /// </summary>
        public int BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            try
            {
                if (_connection.HttpClient == null)
                {
                    _connection.Logger.LogInfoNormal("Requesting connection");
                    return 2;
                }

                String browseMode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
                String projectId = PluginHelper.GetParameterValue(field_parameters, PROJECT_ID_PARAM_ID);
                String fieldName = PluginHelper.GetParameterValue(field_parameters, FIELD_NAME_PARAM_ID);
                // A flag is true only when the value equals CHECKBOX_CHECKED exactly, so a missing
                // or different value counts as unchecked.
                Boolean allowMultiSelect = PluginHelper.GetParameterValue(field_parameters, ALLOW_MULTI_SELECT_PARAM_ID) == CHECKBOX_CHECKED;
                Boolean displayAsList = PluginHelper.GetParameterValue(field_parameters, DISPLAY_AS_LIST_PARAM_ID) == CHECKBOX_CHECKED;

                // Placeholders are expanded only in the project ID and field name, before either
                // one is validated, so a value that expands to blank is rejected later as missing.
                projectId = _connection.Settings.ReplacePlaceholders(projectId, true, false, false);
                fieldName = _connection.Settings.ReplacePlaceholders(fieldName, true, false, false);

                switch (browseMode)
                {
                    case PROJECTS_BROWSE_MODE:
                        return BrowseProjectList(allowMultiSelect, displayAsList, ref values_out, ref hidden_values_out);
                    case FIELD_LOOKUP_BROWSE_MODE:
                        return BrowseFieldSchemaValues(projectId, fieldName, allowMultiSelect, displayAsList, ref values_out, ref hidden_values_out);
                }

                // A browse mode that matches neither constant returns 0 and leaves the outputs
                // unchanged.
                return 0;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Handles only the project ID and field name parameters; any other id returns 0, as does a
        /// dialog closed without OK.
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            try
            {
                if (_connection.HttpClient == null)
                {
                    _connection.Logger.LogInfoNormal("Requesting connection");
                    return 2;
                }

                switch (parameter_id)
                {
                    case PROJECT_ID_PARAM_ID:
                        ProjectResults projects = _connection.HttpClient.GetProjects();
                        // The array is built once so the dialog items and the later index lookup
                        // share the same order.
                        Project[] listOfProjects = projects.SearchResults.ToArray();

                        using (ChooseFromList_Form selectionForm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                        {
                            selectionForm.FieldName = PROJECTS_BROWSE_MODE;
                            selectionForm.FieldDescription = "";
                            selectionForm.AllowMultipleSelections = false;
                            selectionForm.Items = listOfProjects.Select(i => i.ProjectShortName).ToArray();
                            if (selectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                _connection.Logger.LogInfoNormal("User select value '{0}'", selectionForm.SelectedItems[0]);
                                // The dialog shows short names but the stored value is the
                                // ProjectId at the same index, which works only because Items was
                                // built from listOfProjects in order.
                                value_out = listOfProjects[selectionForm.SelectedIndex].ProjectId;
                                return 1;
                            }
                        }
                        break;
                    case FIELD_NAME_PARAM_ID:
                        // The raw parameter value is used here with no placeholder expansion,
                        // unlike BrowseField, so a placeholder is sent to the server as it stands.
                        var projectId = PluginHelper.GetParameterValue(field_parameters, PROJECT_ID_PARAM_ID);
                        if (String.IsNullOrWhiteSpace(projectId))
                        {
                            _connection.Logger.LogWarnNormal("Project ID is required to browse field values");
                            _connection.Logger.LogUserErrorMessage("Project ID is required to browse field values");
                            return -1;
                        }

                        RegisterSchema registrationSchema = _connection.HttpClient.GetRegisterSchema(projectId);
                        // Only multi-value fields are offered, which matches the fields
                        // BrowseFieldSchemaValues accepts when it browses.
                        IEnumerable<MultiValueSchemaField> lookupFields = registrationSchema.EntityCreationSchemaFields.OfType<MultiValueSchemaField>();
                        using (ChooseFromList_Form selectionForm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
                        {
                            selectionForm.FieldName = "Field Names";
                            selectionForm.FieldDescription = "";
                            selectionForm.AllowMultipleSelections = false;
                            selectionForm.Items = lookupFields.Select(item => item.Identifier).ToArray();
                            if (selectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                _connection.Logger.LogInfoNormal("User select value '{0}'", selectionForm.SelectedItems[0]);
                                // The chosen field's Identifier text is stored, and
                                // BrowseFieldSchemaValues later matches it without regard to case.
                                value_out = selectionForm.SelectedItems[0];
                                return 1;
                            }
                        }
                        break;
                }

                return 0;
            }
            catch (Exception ex)
            {
                _connection.Logger.LogException(ex);
                _connection.Logger.LogUserErrorMessage(ex.Message);
                return -1;
            }
        }

        public UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Only Projects mode fills hidden_values_out (with project IDs); field lookup never sets
        /// it, so it returns 0.
        /// </summary>
        public int FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            String browseMode = PluginHelper.GetParameterValue(field_parameters, BROWSE_MODE_PARAM_ID);
            if (browseMode == PROJECTS_BROWSE_MODE)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// The local is true when Display As List equals CHECKBOX_UNCHECKED exactly, and then 1 is
        /// returned; a checked, missing or other value gives 0.
        /// </summary>
        public int FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            var displayAsList = PluginHelper.GetParameterValue(field_parameters, DISPLAY_AS_LIST_PARAM_ID) == CHECKBOX_UNCHECKED;
            return displayAsList ? 1 : 0;
        }

        /// <summary>
        /// Fetches every project each time it is called. In list mode it returns them all;
        /// otherwise it returns the dialog selection, or 0 with the outputs unchanged if the dialog
        /// is cancelled.
        /// </summary>
        private Int32 BrowseProjectList(Boolean allow_multi_select, Boolean display_as_list, ref String[] display_values_out, ref String[] hidden_values_out)
        {
            ProjectResults projects = _connection.HttpClient.GetProjects();
            Project[] listOfProjects = projects.SearchResults.ToArray();

            // List mode ignores allow_multi_select and returns parallel arrays, where index i of
            // each array comes from the same project.
            if (display_as_list)
            {
                _connection.Logger.LogInfoNormal("Displaying projects as drop down list");
                display_values_out = listOfProjects.Select(project => project.ProjectShortName).ToArray();
                hidden_values_out = listOfProjects.Select(project => project.ProjectId).ToArray();
                return 1;
            }


            using (ChooseFromList_Form selectionForm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
            {
                selectionForm.FieldName = PROJECTS_BROWSE_MODE;
                selectionForm.FieldDescription = "";
                selectionForm.AllowMultipleSelections = allow_multi_select;
                selectionForm.Items = listOfProjects.Select(i => i.ProjectShortName).ToArray();
                if (selectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _connection.Logger.LogInfoNormal("User select value(s) '{0}'", String.Join(";", selectionForm.SelectedItems));

                    // Selected indices map back into listOfProjects, which relies on the dialog
                    // keeping the order of the Items it was given.
                    Project[] selectedProjects = listOfProjects.GetItemsAtIndexes(selectionForm.SelectedIndices);

                    // The selection is joined into one-element arrays; for example, picking short
                    // names "A" and "B" with IDs "1" and "2" gives ["A || B"] and ["1 || 2"], and
                    // a single pick gives a value with no separator.
                    display_values_out = new[] { String.Join(" || ", selectedProjects.Select(project => project.ProjectShortName).ToArray()) };
                    hidden_values_out = new[] { String.Join(" || ", selectedProjects.Select(project => project.ProjectId).ToArray()) };
                    return 1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns -1 for a blank project ID or field name, a field that is not in the schema, or a
        /// field that is not multi-value, logging and showing a message in each case; the schema is
        /// fetched only after both inputs pass.
        /// </summary>
        private Int32 BrowseFieldSchemaValues(String project_id, String field_name, Boolean allow_multi_select, Boolean display_as_list, ref String[] display_values_out, ref String[] hidden_values_out)
        {
            if (String.IsNullOrWhiteSpace(project_id))
            {
                _connection.Logger.LogWarnNormal("Project ID is required to browse field values");
                _connection.Logger.LogUserErrorMessage("Project ID is required to browse field values");
                return -1;
            }

            if (String.IsNullOrWhiteSpace(field_name))
            {
                _connection.Logger.LogWarnNormal("Field Name is required to browse field values");
                _connection.Logger.LogUserErrorMessage("Field Name is required to browse field values");
                return -1;
            }

            RegisterSchema registrationSchema = _connection.HttpClient.GetRegisterSchema(project_id);
            // The identifier match is case-insensitive, like the matches used at upload time, and
            // only the first matching field is used.
            SchemaFieldBase schemaField = registrationSchema.EntityCreationSchemaFields.FirstOrDefault(field => String.Equals(field.Identifier, field_name, StringComparison.CurrentCultureIgnoreCase));
            if (schemaField == null)
            {
                _connection.Logger.LogWarnNormal("Could not find field '{0}' in registration schema", field_name);
                _connection.Logger.LogUserErrorMessage("Could not find field '{0}' in registration schema", field_name);
                return -1;
            }
            // A field can exist and still be rejected here, because only MultiValueSchemaField
            // carries the SchemaValues list read below.
            if (!(schemaField is MultiValueSchemaField))
            {
                _connection.Logger.LogWarnNormal("Field '{0}' does not support lookup values", field_name);
                _connection.Logger.LogUserErrorMessage("Field '{0}' does not support lookup values", field_name);
                return -1;
            }

            MultiValueSchemaField multiValueSchemaField = schemaField as MultiValueSchemaField;
            SchemaValue[] values = multiValueSchemaField.SchemaValues.ToArray();

            // List mode sets only display_values_out, which agrees with FieldReturnsHiddenData
            // returning 0 outside Projects mode.
            if (display_as_list)
            {
                _connection.Logger.LogInfoNormal("Displaying projects as drop down list");
                display_values_out = values.Select(item => item.Value).ToArray();
                return 1;
            }

            using (ChooseFromList_Form selectionForm = new ChooseFromList_Form(_connection.Settings, _connection.Logger))
            {
                selectionForm.FieldName = "Field Values";
                selectionForm.FieldDescription = "";
                selectionForm.AllowMultipleSelections = allow_multi_select;
                selectionForm.Items = values.Select(item => item.Value).ToArray();
                if (selectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _connection.Logger.LogInfoNormal("User select value(s) '{0}'", String.Join(";", selectionForm.SelectedItems));

                    // The selected values are joined with " || " into one string, as in project
                    // browsing, but no hidden value is produced.
                    SchemaValue[] selectedValues = values.GetItemsAtIndexes(selectionForm.SelectedIndices);
                    display_values_out = new[] { String.Join(" || ", selectedValues.Select(item => item.Value).ToArray()) };
                    return 1;
                }
            }
            // Reached only when the dialog closes without OK, leaving both outputs unchanged.
            return 0;
        }
    }
}
