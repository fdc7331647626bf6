/*
 * Provides a browse handler for a form field. It declares the field's configurable parameters and,
 * when the field is browsed, fills a visible value and a hidden value by one of three routes
 * chosen by the Enquiry Function parameter. Lookup Value runs a module data query and writes back
 * the single returned value. Choose Links passes comma-ended references and ' || '-joined
 * descriptions through a link-picking form and back. The NAR route shows a module, drops empty
 * name/value pairs, tags the result as company or person, then overwrites or appends to the
 * existing values. Both the browse and the parameter-edit entry points return a connect request
 * until the connection's Authority object exists and is connected.
 */
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AuthorityPlugin
{
    /// <summary>
    /// Implements the field-browse interface; the host reads the parameter definitions from it and
    /// then calls BrowseField or EditCustomParameter with the values the user has saved for those
    /// parameters.
    /// </summary>
    class KfiBrowse : IKFI
    {
        /// <summary>
        /// Shared by every entry point; its Authority member is checked for null and Connected
        /// before any query or form uses it.
        /// </summary>
        private Connection _connection;
        /// <summary>
        /// Starts as null, is filled in the constructor, and is handed back unchanged by
        /// FieldBrowseParameters.
        /// </summary>
        private UserConfigurableParameter[] _parameters;

        /// <summary>
        /// These IDs create the parameters in the constructor and later read their values back
        /// through GetParameterValue, so both uses must stay identical.
        /// </summary>
        private const string PARAM_ID_ENQUIRY_FUNCTION = "EnquiryFunction";
        private const string PARAM_ID_LINK_MODULES = "LinkModules";
        private const string PARAM_ID_LOOKUP_QUERY = "LookupQuery";
        private const string PARAM_ID_RETURN_FIELD = "ReturnField";
        private const string PARAM_ID_NAR_CONFIG_PATH = "NarConfigPath";
        private const string PARAM_ID_NAR_DETAILS = "NarDetails";
        
        /// <summary>
        /// The enquiry function values are compared with ==, so the stored parameter text must
        /// match these strings exactly, including case.
        /// </summary>
        private const string CHOOSE_LINKS = "Choose Links";
        private const string CHOOSE_NAR_LINK = "Choose NAR Link For HP TRIM";
        private const string LOOKUP_VALUE = "Lookup Value";

        // start NAR definitions
        private const string LINK_REFERENCE_DELIMITER = ",";
        /// <summary>
        /// Descriptions are joined with this delimiter and carry no trailing copy, while references
        /// use the comma delimiter above and always end with one.
        /// </summary>
        private const string LINK_DESCRIPTION_DELIMITER = " || ";
        /// <summary>
        /// Separates successive NAR entries when the user chooses Append, in both the visible and
        /// the hidden value.
        /// </summary>
        private const string MULTI_LINK_DELIMITER = "|||"; // not quoted as is not a regex delimiter is not designate possible special character

        /// <summary>
        /// The Location Details value is a list of fields separated by ' ||| ', and each field is a
        /// name and a value separated by ' || '.
        /// </summary>
        private const string NAR_FIELD_PAIR_DELIMITER = " || "; // not quoted as is not a regex delimiter is not designate possible special character
        private const string NAR_FIELDS_DELIMITER = " ||| "; // not quoted as is not a regex delimiter is not designate possible special character

        private const string NAR_PROGRAM_ALIAS = "NRENQ";
        private const string NAR_DISPLAY_NAME = "Name and Address Register";
        /// <summary>
        /// Used as the description format only when the Location Details parameter is empty;
        /// otherwise the format is built from that parameter.
        /// </summary>
        private const string NAR_DESCRIPTION_FORMAT = "IdNumber||[NAR_NUM]||Surname||[NAM_FAM] [CMP_NME]||GivenNames||[NAM_GV1] [NAM_GV2]||Initials||[NAM_INI]||Type||[NAM_TTL]";
        /// <summary>
        /// Default key field, used when no Location Details are configured; the details route
        /// replaces it with the value of the first configured field.
        /// </summary>
        private const string NAR_DATA_FIELD = "NAR_NUM";
        /// <summary>
        /// Prefixed to the module's data value in the hidden field on both Overwrite and Append.
        /// </summary>
        private const string NAR_PREFIX_CODE = "NR";

        /// <summary>
        /// These field names are matched after trimming in FieldValueFromString but exactly, with
        /// case, in RemoveInvalidFields.
        /// </summary>
        private const string NAR_FIELD_HONORIFIC = "HONORIFIC"; // || Honorific || CO //
        private const string NAR_FIELD_GENDER = "GENDER"; // || Gender || M | F //
        private const string NAR_FIELD_TYPE = "TYPE";
        private const string NAR_FIELD_TITLE = "TITLE"; // || Title || CO | PE //

        /// <summary>
        /// COMPANY is also the HONORIFIC value that marks a company record, and PERSON is the word
        /// that replaces the trailing type abbreviation.
        /// </summary>
        private const string NAR_COMPANY_TYPE = "COMPANY";
        private const string NAR_PERSON_TYPE = "PERSON";

        /// <summary>
        /// One of these two codes is appended as the TYPE value, then expanded to COMPANY or PERSON
        /// when the description is formatted.
        /// </summary>
        private const string NAR_ABBR_COMPANY = "CO";
        private const string NAR_ABBR_PERSON = "PE";
        // end NAR definitions

        internal KfiBrowse(Connection connection)
        {
            // required for use
            _connection = connection;

            // new simplified helper class and start to parameter creation
            Helper _helper = new Helper();
            // One variable is reused for every parameter; AddParameter takes both the array and
            // the parameter by ref, so the helper can replace the array as it grows.
            UserConfigurableParameter _parameter;

            // add parameter to collection //
            _parameter = _helper.CreateParameter(PARAM_ID_ENQUIRY_FUNCTION, "Enquiry Function", ParameterType.ptLookup, CHOOSE_LINKS, "", false);
            _parameter.Tooltip = "Select the Authority enquiry function to use for this field. Use 'Choose Links' to prompt";
            _parameter.Tooltip += " the operator browse for one or more links. Or, use 'Lookup Value' to perform a data module query";
            // These three entries are the only values BrowseField acts on; any other value falls
            // through every branch and returns Cancel.
            _parameter.LookupValues = new string[] { CHOOSE_LINKS, CHOOSE_NAR_LINK, LOOKUP_VALUE };
            _helper.AddParameter(ref _parameters, ref _parameter);

            _parameter = _helper.CreateParameter(PARAM_ID_LINK_MODULES, "Link Modules", ParameterType.ptDataObjectsAndLinks, "", "", false);
            _parameter.Tooltip = "Use the '...' button to configure the Modules that will be made available to the operator when";
            _parameter.Tooltip += " using the Enquiry Function 'Choose Links'.";
            _helper.AddParameter(ref _parameters, ref _parameter);

            _parameter = _helper.CreateParameter(PARAM_ID_LOOKUP_QUERY, "Lookup Query", ParameterType.ptString, "", "", false);
            _parameter.Tooltip = "Enter the lookup query to use with Enquiry Function 'Lookup Value'. For example,";
            _parameter.Tooltip += " 'AUPRPARC.PCL_NUM=87' finds a property using property number 87.";
            _helper.AddParameter(ref _parameters, ref _parameter);

            _parameter = _helper.CreateParameter(PARAM_ID_RETURN_FIELD, "Return Field", ParameterType.ptString, "", "", false);
            _parameter.Tooltip = "Enter the field to return when using Enquiry Function 'Lookup Value'. For example,";
            _parameter.Tooltip += " 'ASS_NUM' returns the asset number value.";
            _helper.AddParameter(ref _parameters, ref _parameter);

            // This path is read only by EditCustomParameter, which passes it to the locations form
            // when the Location Details parameter is edited.
            _parameter = _helper.CreateParameter(PARAM_ID_NAR_CONFIG_PATH, "Location Configuration File", ParameterType.ptDirectoryName, "", "", false);
            _parameter.Tooltip = "Select the XML configuration file path to be used for applying Location field details";
            _helper.AddParameter(ref _parameters, ref _parameter);

            // BrowseField parses this value as the ' ||| ' and ' || ' field string; when it is
            // empty the NAR route falls back to the fixed format.
            _parameter = _helper.CreateParameter(PARAM_ID_NAR_DETAILS, "Location Details", ParameterType.ptDataObjectsAndLinks, "", "", false);
            _parameter.Tooltip = "Use the '...' button to configure the Location fields to be used";
            _helper.AddParameter(ref _parameters, ref _parameter);
        }

        /// <summary>
        /// Reads the saved parameter values, runs the route named by Enquiry Function, and writes
        /// element 0 of values_out and hidden_values_out, so both arrays need at least one element.
        /// It returns 1 for success, 0 for cancel, -1 for error, or the connect code when there is
        /// no connection.
        /// </summary>
        int IKFI.BrowseField(ref UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // check authority connection //
            if (_connection.Authority == null || !_connection.Authority.Connected)
            {
                PluginLogger.LogInfoNormal("Requesting connection");

                return (int)Connection.Result.Connect;
            }

            // Stays Cancel when the enquiry function matches none of the three routes.
            BrowseResult result = BrowseResult.Cancel;

            try
            {
                // get values from parameters collection //
                string enquiry_function = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_ENQUIRY_FUNCTION);
                string link_modules = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_LINK_MODULES);
                string lookup_query = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_LOOKUP_QUERY);
                string return_field = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_RETURN_FIELD);
                string details_param_value = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_NAR_DETAILS);

                // check for required parameter //
                bool proceed = true;

                // "Lookup Value" enquiry function and required parameters //
                if ((proceed) && (enquiry_function == LOOKUP_VALUE))
                {
                    // check for required parameter //
                    if ((proceed) && (string.IsNullOrEmpty(lookup_query)))
                    {
                        PluginLogger.LogWarnSevere("Lookup Query parameter must have a value");
                        PluginLogger.LogUserErrorMessage("Lookup Query parameter must have a value.");

                        result = BrowseResult.Error;
                        proceed = false;
                    }

                    // check for required parameter //
                    if ((proceed) && (string.IsNullOrEmpty(return_field)))
                    {
                        PluginLogger.LogWarnSevere("Return Field parameter must have a value");
                        PluginLogger.LogUserErrorMessage("Return Field parameter must have a value.");

                        result = BrowseResult.Error;
                        proceed = false;
                    }

                    if (proceed)
                    {
                        PluginLogger.LogInfoDetail("Replacing Lookup Query placeholders");

                        // Placeholders are replaced before the query is logged and run, so the log
                        // shows the query exactly as it is sent.
                        lookup_query = PluginSettings.ReplacePlaceholders(lookup_query, true, false);

                        string log_text = string.Format("Executing GetModuleData. LookupQuery='{0}' ReturnField='{1}'", lookup_query, return_field);
                        PluginLogger.LogInfoNormal(log_text);

                        string xml_extract = "";
                        string error = "";

                        // On success only the visible value changes; the hidden value is left as
                        // it was, because this route returns no hidden data.
                        if (_connection.Authority.GetModuleData(lookup_query, return_field, out xml_extract, out error))
                        {
                            PluginLogger.LogInfoNormal("New field value: " + xml_extract);
                            values_out[0] = xml_extract; // put new value in box

                            result = BrowseResult.Success;
                            proceed = false;
                        }
                        else
                        {
                            PluginLogger.LogWarnSevere("Lookup Value failed: " + error);
                            PluginLogger.LogUserErrorMessage("Lookup Value failed: " + error);

                            result = BrowseResult.Error;
                            proceed = false;
                        }
                    }
                }

                // "Choose Links" enquiry function and required parameters //
                if ((proceed) && (enquiry_function == CHOOSE_LINKS))
                {
                    // check for required parameter //
                    if ((proceed) && (string.IsNullOrEmpty(link_modules)))
                    {
                        PluginLogger.LogWarnSevere("Link Modules parameter must have a value");
                        PluginLogger.LogUserErrorMessage("Link Modules parameter must have a value.");

                        result = BrowseResult.Error;
                        proceed = false;
                    }

                    ModuleCollection link_modules_list = null;
                    string error = "";

                    if ((proceed) && (!ModuleCollection.TryParse(link_modules, out link_modules_list, out error)))
                    {
                        PluginLogger.LogWarnSevere("Link Modules parameter is invalid: " + error);
                        PluginLogger.LogUserErrorMessage("Link Modules parameter is invalid: " + error);

                        result = BrowseResult.Error;
                        proceed = false;
                    }

                    // show return buttons browse form //
                    if (proceed)
                    {
                        using (ChooseLinks_Form form = new ChooseLinks_Form(_connection))
                        {
                            string[] link_references = null;
                            // The hidden value holds references ending with the delimiter, for
                            // example "12,34,".
                            if (!string.IsNullOrEmpty(hidden_values_out[0]))
                            {
                                PluginLogger.LogInfoNormal("Extracting link references from hidden field value");

                                // remove delimiter from end - otherwise split returns empty entry //
                                var tmp_values = Regex.Replace(hidden_values_out[0], Regex.Escape(LINK_REFERENCE_DELIMITER) + "$", "", RegexOptions.IgnoreCase);

                                link_references = tmp_values.Split(new string[] { LINK_REFERENCE_DELIMITER }, StringSplitOptions.None);
                            }

                            string[] link_descriptions = null;
                            if (!string.IsNullOrEmpty(values_out[0]))
                            {
                                PluginLogger.LogInfoNormal("Extracting link descriptions from field value");

                                // remove delimiter from end - otherwise split returns empty entry //
                                var tmp_values = Regex.Replace(values_out[0], Regex.Escape(LINK_DESCRIPTION_DELIMITER) + "$", "", RegexOptions.IgnoreCase);
                               
                                link_descriptions = tmp_values.Split(new string[] { LINK_DESCRIPTION_DELIMITER }, StringSplitOptions.None);
                            }

                            // The form receives the current descriptions and references by ref and
                            // can replace them; a null array afterwards is written back as an
                            // empty string.
                            if (form.ShowDialog(_connection.Authority, link_modules_list, ref link_descriptions, ref link_references))
                            {
                                values_out[0] = (link_descriptions != null ? string.Join(LINK_DESCRIPTION_DELIMITER, link_descriptions) : "");
                                PluginLogger.LogInfoNormal("New field value: " + values_out[0]);

                                // The trailing comma is added back so the stored format matches
                                // what the split above expects on the next browse, for example
                                // ["12","34"] becomes "12,34,".
                                hidden_values_out[0] = (link_references != null ? string.Join(LINK_REFERENCE_DELIMITER, link_references) + LINK_REFERENCE_DELIMITER : "");
                                PluginLogger.LogInfoNormal("New hidden field value: " + hidden_values_out[0]);

                                result = BrowseResult.Success;
                                proceed = false;
                            }
                            else
                            {
                                PluginLogger.LogWarnNormal("User canceled ChooseLinks_Form");

                                result = BrowseResult.Cancel;
                                proceed = false;
                            }
                        }
                    }
                }

                // "Choose NAR Link For HP TRIM" enquiry function and required parameters //
                if ((proceed) && (enquiry_function == CHOOSE_NAR_LINK))
                {
                    string data_values = "";
                    string display_values = "";

                    PluginLogger.LogInfoDetail("Showing Name And Address Register module");

                    bool success = false;

                    // With Location Details configured, the key field and the description format
                    // are built from that parameter instead of the fixed constants.
                    if (!string.IsNullOrEmpty(details_param_value))
                    {
                        PluginLogger.LogInfoDetail("Extracting NAR fields");

                        string key_value = NAR_DATA_FIELD;
                        // For example, "IdNumber || [NAR_NUM] ||| Surname || [NAM_FAM]" gives two
                        // fields, and empty entries caused by repeated delimiters are dropped.
                        string[] description_fields = details_param_value.Split(new string[] { NAR_FIELDS_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);

                        string primary_key_description = "";

                        PluginLogger.LogInfoDetail("Building format string");
                        for (int i = 0; i < description_fields.Length; i++)
                        {
                            // The first field must be a name/value pair, because its second token
                            // becomes the key field; a field without ' || ' makes the index fail,
                            // and the catch below turns that into Error.
                            if (i == 0)
                            {
                                // 1st field is the primary key of the data module (NAR_NUM for NAR)
                                var field_array = description_fields[i].Split(new string[] { NAR_FIELD_PAIR_DELIMITER }, StringSplitOptions.None);
                                key_value = field_array[1];

                                PluginLogger.LogInfoDetail(string.Format("Primary Key value: {0}", key_value));
                            }

                            // Rejoining with ' || ' flattens the fields into one pair list, for
                            // example "IdNumber || [NAR_NUM] || Surname || [NAM_FAM]".
                            string line_connector = string.IsNullOrEmpty(primary_key_description) ? "" : NAR_FIELD_PAIR_DELIMITER;
                            primary_key_description += string.Format("{0}{1}", line_connector, description_fields[i]);
                        }

                        PluginLogger.LogInfoDetail("Showing Authority module");
                        // The pattern matches square brackets, so a key of "[NAR_NUM]" is passed
                        // as "NAR_NUM".
                        success = _connection.Authority.ShowModuleXml(
                            NAR_PROGRAM_ALIAS, CommonFunctions.ReplaceRegEx(key_value, @"([\[\]])", "", true),
                            primary_key_description, out data_values, out display_values);
                        PluginLogger.LogInfoNormal("ShowModuleXml detailed success = " + success);

                        // remove all empty field pairs
                        display_values = RemoveEmptyFields(display_values, NAR_FIELD_PAIR_DELIMITER);

                        // A record counts as a company when HONORIFIC is COMPANY or TITLE is CO;
                        // every other record, including one with neither field, is treated as a
                        // person.
                        if (IsCompanyFieldsString(display_values))
                        {
                            PluginLogger.LogInfoNormal("Found Company Type");

                            // append TYPE field and value [TYPE=CO]
                            display_values += string.Format("{0}{1}{0}{2}", NAR_FIELD_PAIR_DELIMITER, NAR_FIELD_TYPE, NAR_ABBR_COMPANY);

                            // strip fields unsupported by HP TRIM company type //
                            display_values = RemoveInvalidFields(display_values, NAR_FIELD_PAIR_DELIMITER, true);
                        }
                        else
                        {
                            PluginLogger.LogInfoNormal("Found Person Type");

                            // append TYPE field and value [TYPE=PE]
                            display_values += string.Format("{0}{1}{0}{2}", NAR_FIELD_PAIR_DELIMITER, NAR_FIELD_TYPE, NAR_ABBR_PERSON);

                            // strip fields unsupported by HP TRIM person type //
                            display_values = RemoveInvalidFields(display_values, NAR_FIELD_PAIR_DELIMITER, false);
                        }
                    }
                    else
                    {
                        // Without Location Details, the module is shown with the fixed key field
                        // and description format, and the returned values are used without
                        // cleaning or typing.
                        success = _connection.Authority.ShowModuleXml(NAR_PROGRAM_ALIAS, NAR_DATA_FIELD, NAR_DESCRIPTION_FORMAT, out data_values, out display_values);
                        PluginLogger.LogInfoNormal("ShowModuleXml success = " + success);
                    }

                    if (success)
                    {
                        PluginLogger.LogInfoNormal("Processing selection");

                        // When either returned value is null, neither field is changed, but the
                        // call still ends as Success.
                        if ((display_values != null) && (data_values != null))
                        {
                            int append_result;
                            // The user is asked how to combine values only when the visible field
                            // already has a value; an empty field goes straight to Overwrite.
                            if (!string.IsNullOrEmpty(values_out[0]))
                            {
                                CustomMessageBox dilogue = new CustomMessageBox();
                                // The returned index follows the button order: 0 is Append To, 1
                                // is Overwrite, 2 is Cancel.
                                append_result = dilogue.Show("This field already contains a value:", "", new string[] { "&Append To", "&Overwrite", "&Cancel" });
                            }
                            else
                            {
                                append_result = 1; // Overwrite
                            }

                            switch (append_result)
                            {
                                // Any other index leaves both fields unchanged and continues to
                                // the Success result.
                                default:
                                    break;

                                case 0: // Append To
                                    PluginLogger.LogInfoNormal("Appending link fields");

                                    // For an existing value "A", the new visible value is "A|||"
                                    // followed by the formatted description, and the hidden value
                                    // gains "|||NR" followed by the data value.
                                    values_out[0] += MULTI_LINK_DELIMITER + FormatNarDescriptionForHpTrim(display_values);

                                    hidden_values_out[0] += MULTI_LINK_DELIMITER + NAR_PREFIX_CODE + data_values;
                                    break;

                                case 1: // Overwrite
                                    values_out[0] = FormatNarDescriptionForHpTrim(display_values);

                                    hidden_values_out[0] = NAR_PREFIX_CODE + data_values;
                                    break;

                                case 2: // Cancel
                                    PluginLogger.LogInfoNormal("Cancelling");
                                    // Cancel in the dialog leaves both fields as they were.
                                    return (int)BrowseResult.Cancel;
                            }
                        }

                        PluginLogger.LogInfoNormal("New field value: " + values_out[0]);
                        PluginLogger.LogInfoNormal("New hidden field value: " + hidden_values_out[0]);

                        result = BrowseResult.Success;
                        proceed = false;
                    }
                    else
                    {
                        // Reached when ShowModuleXml returns false; the result is reported as
                        // Cancel, not Error.
                        PluginLogger.LogWarnNormal("User canceled ChooseLinks_Form");

                        result = BrowseResult.Cancel;
                        proceed = false;
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("BrowseField Exception: " + ex.Message);
                PluginLogger.LogUserErrorMessage("BrowseField Exception - " + ex.Message);

                result = BrowseResult.Error;
            }

            return (int)result;
        }

        /// <summary>
        /// Looks up the HONORIFIC and TITLE values in a ' || ' pair string and compares them with
        /// the current culture, ignoring case. A missing field gives "", so it never matches.
        /// </summary>
        internal static bool IsCompanyFieldsString(string fields_list)
        {
            // using honorifics attribute
            return FieldValueFromString(fields_list, NAR_FIELD_PAIR_DELIMITER, NAR_FIELD_HONORIFIC)
                .Equals(NAR_COMPANY_TYPE, StringComparison.CurrentCultureIgnoreCase)
                // using title attribute
                || FieldValueFromString(fields_list, NAR_FIELD_PAIR_DELIMITER, NAR_FIELD_TITLE)
                .Equals(NAR_ABBR_COMPANY, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Splits on the delimiter and keeps only pairs whose value is not null or whitespace. A
        /// trailing name with no value is dropped. For example, "A || 1 || B ||  || C" gives "A ||
        /// 1": the pair (B,"") is removed and the lone "C" is skipped.
        /// </summary>
        internal static string RemoveEmptyFields(string fields_list, string delimiter)
        {
            List<string> clean_fields = new List<string>();

            string[] field_list = fields_list.Split(new string[] { delimiter }, StringSplitOptions.None);
            for (int i = 0; i < field_list.Length; i += 2)
            {
                if (i + 1 < field_list.Length)
                {
                    PluginLogger.LogInfoDetail("Checking field '{0}': '{1}'", field_list[i], field_list[i + 1]);

                    if (!string.IsNullOrWhiteSpace(field_list[i + 1]))
                    {
                        PluginLogger.LogInfoDetail("Adding field '{0}': '{1}'", field_list[i], field_list[i + 1]);

                        clean_fields.Add(field_list[i]);
                        clean_fields.Add(field_list[i + 1]);
                    }
                    else
                    {
                        PluginLogger.LogInfoDetail("Skipping field '{0}': '{1}'", field_list[i], field_list[i + 1]);
                    }
                }
                else
                {
                    PluginLogger.LogInfoDetail("Skipping single field '{0}'", field_list[i]);
                }
            }

            return string.Join(delimiter, clean_fields);
        }

        /// <summary>
        /// Walks the tokens two at a time and returns the value of the first pair whose trimmed
        /// name equals the trimmed target; the value itself is returned untrimmed. It returns ""
        /// when no pair matches. For example, "TITLE || CO || GENDER || M" with target "GENDER"
        /// gives "M".
        /// </summary>
        internal static string FieldValueFromString(string fields_list, string delimiter, string target_field_name)
        {
            string[] field_list = fields_list.Split(new string[] { delimiter }, StringSplitOptions.None);

            string target_field_value = "";
            PluginLogger.LogInfoDetail("Fetching field value for field '{0}'", target_field_name);
            for (int i = 0; i < field_list.Length; i += 2)
            {
                if (i + 1 < field_list.Length)
                {
                    if (field_list[i].Trim().Equals(target_field_name.Trim()))
                    {
                        target_field_value = field_list[i + 1];

                        PluginLogger.LogInfoDetail("Found target field value '{0}'", target_field_value);
                        break;
                    }
                }
            }

            return target_field_value;
        }

        /// <summary>
        /// Rebuilds a pair string without the pairs that company records exclude. Names are matched
        /// exactly, including case. For person records every pair is kept, so the output equals the
        /// input re-joined.
        /// </summary>
        internal static string RemoveInvalidFields(string fields_list, string delimiter, bool company_type)
        {
            List<string> valid_fields = new List<string>();

            string[] field_list = fields_list.Split(new string[] { delimiter }, StringSplitOptions.None);

            PluginLogger.LogInfoNormal("Removing invalid fields for {0}", (company_type ? "Company" : "Person"));
            for (int i = 0; i < field_list.Length; i += 2)
            {
                bool valid_field = true;

                if (company_type)
                {
                    switch (field_list[i])
                    {
                        case NAR_FIELD_TITLE:
                        case NAR_FIELD_HONORIFIC:
                        case NAR_FIELD_GENDER:
                            // company does not support title, honorifics or gender
                            valid_field = false;
                            PluginLogger.LogInfoNormal("Removing unsupported Company field: {0}", field_list[i]);
                            break;
                    }
                }
                else
                {
                    // all person fields are supported by HP TRIM
                }

                if (valid_field)
                {
                    valid_fields.Add(field_list[i]);
                    valid_fields.Add(field_list[i + 1]);
                }
            }

            return string.Join(delimiter, valid_fields);
        }

        /// <summary>
        /// Collapses the spaces around every "||" and expands the trailing type abbreviation into a
        /// full word, so the TYPE value ends as COMPANY or PERSON.
        /// </summary>
        private static string FormatNarDescriptionForHpTrim(string description)
        {
            // format: DESCRIPTION||1=2||3=4||[...]||6=7

            // remove all spaces surrounding delimiter so " || " becomes "||"
            var trimmed = Regex.Replace(description, " *" + "\\|\\| *", "||");

            // if last field value is "CO"
            if (Regex.IsMatch(trimmed, string.Format("{0}$", NAR_ABBR_COMPANY), RegexOptions.IgnoreCase))
            {
                // replace "CO" with "COMPANY"
                trimmed = Regex.Replace(trimmed, "[A-Z]+$", NAR_COMPANY_TYPE, RegexOptions.IgnoreCase);
            }
            else
            {
                // replace "PE" with "PERSON"
                trimmed = Regex.Replace(trimmed, "[A-Z]+$", NAR_PERSON_TYPE, RegexOptions.IgnoreCase);
            }

            return trimmed;
        }

        /// <summary>
        /// Opens the editor for a custom parameter and writes the chosen text to value_out. Only
        /// the Link Modules and Location Details IDs are handled; any other ID returns Cancel with
        /// value_out untouched.
        /// </summary>
        int IKFI.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // check authority connection //
            if (_connection.Authority == null || !_connection.Authority.Connected)
            {
                PluginLogger.LogInfoNormal("Requesting connection");

                return (int)Connection.Result.Connect;
            }

            BrowseResult result = BrowseResult.Cancel;

            try
            {
                if (parameter_id == PARAM_ID_LINK_MODULES)
                {
                    string current_parameter_value = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_LINK_MODULES);
                    PluginLogger.LogInfoNormal("Passing existing value: " + current_parameter_value);

                    ModuleCollection modules = null;
                    string error = "";
                    // A parse failure is only logged; the form is still shown with whatever
                    // TryParse left in modules.
                    if (!ModuleCollection.TryParse(current_parameter_value, out modules, out error))
                    {
                        PluginLogger.LogWarnNormal("Link Modules parameter is invalid: " + error);
                        PluginLogger.LogWarnNormal("Parameter value = " + current_parameter_value);
                    }

                    PluginLogger.LogInfoNormal("Showing ConfigureModules_Form");

                    var configLinkForm = new ConfigureModules_Form();

                    // The form can replace modules by ref, and the accepted collection is
                    // serialised as the new parameter value.
                    if (configLinkForm.ShowDialog(ref modules))
                    {
                        PluginLogger.LogInfoNormal("New parameter value: " + modules.WriteToString());
                        value_out = modules.WriteToString();

                        result = BrowseResult.Success;
                    }
                }

                // This is a separate check rather than an else branch, but the two IDs differ, so
                // at most one editor opens per call.
                if (parameter_id == PARAM_ID_NAR_DETAILS)
                {
                    // Extraction Details
                    var current_extraction_details = PluginHelper.GetParameterValue(field_parameters, PARAM_ID_NAR_DETAILS);
                    // get saved path to config file
                    var config_file =  PluginHelper.GetParameterValue(field_parameters, PARAM_ID_NAR_CONFIG_PATH);

                    PluginLogger.LogInfoNormal("Passing existing value: " + current_extraction_details);

                    Forms.ConfigureLocations_Form configForm = new Forms.ConfigureLocations_Form();

                    // The form receives the saved configuration file path and may rewrite the
                    // details string by ref; value_out is set only when the dialog is accepted.
                    if (configForm.ShowDialog(config_file, ref current_extraction_details))
                    {
                        PluginLogger.LogInfoNormal("New parameter value: " + current_extraction_details);
                        value_out = current_extraction_details;

                        result = BrowseResult.Success;
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("EditCustomParameter Exception: " + ex.Message);
                PluginLogger.LogUserErrorMessage("EditCustomParameter Exception - " + ex.Message);

                result = BrowseResult.Error;
            }

            return (int)result;
        }

        UserConfigurableParameter[] IKFI.FieldBrowseParameters { get { return _parameters; } }

        /// <summary>
        /// Returns the number of hidden values the field uses: 1 when the Enquiry Function
        /// parameter is present and not Lookup Value, otherwise 0. This matches BrowseField, where
        /// only the link routes write hidden_values_out.
        /// </summary>
        int IKFI.FieldReturnsHiddenData(ref UserConfigurableParameter[] field_parameters)
        {
            int max_results = 0;

            foreach (var param in field_parameters)
            {
                if (param.ID == PARAM_ID_ENQUIRY_FUNCTION)
                {
                    // enquiry function is a select from list - CHOOSE_LINKS, CHOOSE_NAR_LINK or LOOKUP_VALUE
                    if (param.Value != LOOKUP_VALUE) // only add link descriptions field
                    {
                        // single hidden data field is sent for the link reference
                        max_results = 1;
                    }

                    // Only the first parameter with this ID is considered.
                    break;
                }
            }

            // display Browse button with hidden results
            return max_results;
        }

        /// <summary>
        /// Always reports 1, so the host relies on BrowseField to show its own dialogs.
        /// </summary>
        int IKFI.FieldUsesOwnDialog(ref UserConfigurableParameter[] field_parameters)
        {
            // field uses own browse dialog //
            return 1;
        }

        /// <summary>
        /// These values are the integers returned to the host by BrowseField and
        /// EditCustomParameter.
        /// </summary>
        enum BrowseResult
        {
            Cancel = 0,
            Success = 1,
            Error = -1
        }
    }
}
