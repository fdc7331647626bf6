/*
 * Builds the PriraTor.Interfaces.UserConfigurableParameter arrays for three groups of settings:
 * connection, job output and KFI field. It fills those arrays from ZenviVia settings objects and
 * handles edit requests for the few entries that open a picker through TrimConnectorUtil. Each
 * Get*Parameters method creates a fresh array with labels, defaults and option lists. The matching
 * Load*Parameters method then finds entries by their *_PARAM_ID constant and overwrites their
 * Value. The Edit*Parameter methods read other entries' current values from the arrays passed in,
 * such as database ID and SDK bitness. Every Load and Edit method catches exceptions, passes them
 * to MireTo.DebugError and returns whatever result it had reached.
 */
using System;
using System.Linq;
using GalmeVik.Plugins.TRIM;
using GalmeVik.Common;
using GalmeVik.Integrations.Plugins;

namespace GalmeVik.Settings
{
    /// <summary>
    /// Static-only holder for the parameter definitions and their conversions; it keeps no
    /// per-instance state. Its only shared data are the option arrays, which every Get*Parameters
    /// call passes by ref.
    /// </summary>
    class TrimSettings
    {
        #region Parameter ID, Description and Defaults/Options

        /// <summary>
        /// Parameter IDs are the only link between a parameter's definition and the code that later
        /// sets or reads it. Plugins_Code.PluginParameterIDIndex and GetPluginParameterValue look
        /// entries up by these exact strings, so renaming one here changes the key in every lookup
        /// at once.
        /// </summary>
        internal const string DATABASE_PARAM_ID              = "DatabaseId";
        /// <summary>
        /// Shown to the user as the help text for the Database entry. It is internal, like the ID
        /// above, so it is visible outside this class.
        /// </summary>
        internal const string DATABASE_DESCRIPTION           = "Enter the ID of the TRIM Database you want to login to (e.g. 45, TD, PD)";

        /// <summary>
        /// The output-section IDs are private because only this class builds and reads the output
        /// parameters by ID.
        /// </summary>
        private const string FORCE_NEW_RECORD_PARAM_ID       = "ForceNewRecord";
        private const string FORCE_NEW_RECORD_DESCRIPTION    = "Check to force the creation of new records only in TRIM";

        /// <summary>
        /// Internal because other code in the assembly can reference the bitness ID.
        /// EditJobConnectionParameter, EditConnectionParameter and EditJobOutputParameter all read
        /// the current bitness through this ID before opening a picker.
        /// </summary>
        internal const string SDK_BITNESS_PARAM_ID           = "SdkBitness";
        internal const string SDK_BITNESS_DESCRIPTION        = "Select the bitness of TRIM SDK that is installed, or leave as Auto Detect";

        /// <summary>
        /// Like the other checkbox-style settings below, this one is held as one of the two
        /// CHECKBOX_OPTIONS strings rather than as a bool.
        /// </summary>
        private const string SHOW_REPLACE_RECORD_BUTTON_PARAM_ID   = "ShowReplaceRecordButton";
        private const string SHOW_REPLACE_RECORD_BUTTON_DESCRIPTION= "Check to show the Record Replace button (default is unchecked, with the button hidden)";

        /// <summary>
        /// GetJobOutputParameters gives it an empty default, and EditJobOutputParameter fills it
        /// from the record-type picker.
        /// </summary>
        private const string DEFAULT_RECORD_TYPE_PARAM_ID    = "DefaultRecordType";
        private const string DEFAULT_RECORD_TYPE_DESCRIPTION = "Enter the default record type name (e.g. Document) or leave blank to select from TRIM";

        private const string NOTES_FIELD_MESSAGE_PARAM_ID    = "NotesFieldMessage";
        private const string NOTES_FIELD_MESSAGE_DESCRIPTION = "Enter an optional Notes field message";

        /// <summary>
        /// Its default in GetJobOutputParameters is the literal "Notes", which matches the field
        /// this description names.
        /// </summary>
        private const string OCR_TEXT_FIELD_NAME_PARAM_ID    = "OcrTextFieldName";
        private const string OCR_TEXT_FIELD_NAME_DESCRIPTION = "Enter the TRIM attribute name that will display the OCR text (this is usually the Notes field)";

        private const string SAVE_OCR_TEXT_AS_SEPARATE_FILE_PARAM_ID    = "SaveOcrTextAsSeparateFile";
        private const string SAVE_OCR_TEXT_AS_SEPARATE_FILE_DESCRIPTION = "Check to save the OCR text as a separate file in TRIM";

        private const string OVERWRITE_EXISTING_OCR_TEXT_PARAM_ID    = "OverwriteExistingOcrText";
        /// <summary>
        /// The description contains two newline characters, so the help text appears as two
        /// paragraphs wherever it is displayed with line breaks honoured.
        /// </summary>
        private const string OVERWRITE_EXISTING_OCR_TEXT_DESCRIPTION = "Check to overwrite the existing OCR text field with the latest OCR results.\n\n(WARNING: Don't tick this unless you have set up your own user-defined field)";

        private const string REMOVE_CRLF_CHARACTERS_PARAM_ID         = "RemoveCRLFCharacters";
        private const string REMOVE_CRLF_CHARACTERS_DESCRIPTION      = "Check to remove line breaks from the OCR text";

        private const string USE_JOB_OUTPUT_FILENAME_PARAM_ID        = "UseJobOutputFileName";
        private const string USE_JOB_OUTPUT_FILENAME_DESCRIPTION     = "Check to use the output file name as the record title (uncheck to leave it blank)";


        /// <summary>
        /// Holds the display name of the browse mode, which must be one of BROWSE_MODE_OPTIONS.
        /// EditKfiFieldParameter compares this value against the mode constants to decide whether
        /// the Lookup Set and Saved Search pickers may open.
        /// </summary>
        private const string BROWSE_MODE_PARAM_ID            = "BrowseMode";
        private const string BROWSE_MODE_DESCRIPTION         = "Select the browse mode to use when the F3 key is pressed on this field during profiling";

        private const string LOCATION_STATUS_PARAM_ID        = "LocationStatus";
        private const string LOCATION_STATUS_DESCRIPTION     = "Select the status filter to use when browsing for locations";

        private const string LOCATION_TYPE_PARAM_ID          = "LocationType";
        private const string LOCATION_TYPE_DESCRIPTION       = "Select the type filter to use when browsing for locations";

        /// <summary>
        /// Its picker opens only while the Browse Mode entry holds BROWSE_MODE_LOOKUP_SET.
        /// </summary>
        private const string LOOKUP_SET_PARAM_ID             = "LookupSet";
        private const string LOOKUP_SET_DESCRIPTION          = "Specify the name of the lookup set to browse for this field";

        /// <summary>
        /// Its picker opens only while the Browse Mode entry holds Containers By Query or Records
        /// By Query.
        /// </summary>
        private const string SAVED_SEARCH_PARAM_ID           = "SavedSearch";
        private const string SAVED_SEARCH_DESCRIPTION        = "Specify the name of the saved search to use when browsing containers by query";

        /// <summary>
        /// Stored as free text with an empty default; no picker is offered for it in
        /// EditKfiFieldParameter.
        /// </summary>
        private const string OBJECT_LOOKUP_QUERY_PARAM_ID    = "ObjectLookupQuery";
        private const string OBJECT_LOOKUP_QUERY_DESCRIPTION = "Specify the object lookup to use when 'Execute Query' browse mode (ie. \"Record/Number/<<F1>>\")";

        private const string QUERY_RESULT_FORMAT_PARAM_ID    = "QueryResultFormat";
        private const string QUERY_RESULT_FORMAT_DESCRIPTION = "Specify the format to use for the result of the object lookup query (ie. \"Title = {Title}\")";

        /// <summary>
        /// Shown with the label "Allow Multiple Selections". It defaults to checked, unlike the
        /// output-section checkboxes, which default to unchecked.
        /// </summary>
        private const string MULTIPLE_CONTAINERS_PARAM_ID    = "MultipleContainers";
        private const string MULTIPLE_CONTAINERS_DESCRIPTION = "Allow multiple selections when browsing containers";


        #region Browse Mode Params

        /// <summary>
        /// The option list may come before the constants it names because const fields are
        /// compile-time values inlined into this initializer, so declaration order cannot leave an
        /// entry null. The field is static and not readonly because CreateLookupParameter takes it
        /// by ref, and C# rejects a readonly static field as a ref argument outside a static
        /// constructor.
        /// </summary>
        private static string[] BROWSE_MODE_OPTIONS = new string[]
        { BROWSE_MODE_CLASSIFICATIONS,
          BROWSE_MODE_CONTAINER_RECORD_UI,
          BROWSE_MODE_CONTAINERS,
          BROWSE_MODE_CONTAINERS_BY_CLASSIFICATION,
          BROWSE_MODE_CONTAINERS_BY_QUERY,
          BROWSE_MODE_EXECUTE_QUERY,
          BROWSE_MODE_LOCATIONS,
          BROWSE_MODE_LOOKUP_SET,
          BROWSE_MODE_RECORD_ACTIONS,
          BROWSE_MODE_RECORD_TYPES,
          BROWSE_MODE_RECORDS,
          BROWSE_MODE_RECORDS_BY_QUERY,
          BROWSE_MODE_RETENTION_SCHEDULES,
          BROWSE_MODE_SECURITY_CAVEATS,
          BROWSE_MODE_SECURITY_LEVELS,
          BROWSE_MODE_WORKFLOW_TEMPLATES
        };
        /// <summary>
        /// These display strings serve three purposes. They are the values users choose from, the
        /// keys FieldBrowseModeFromName switches on, and the results FieldBrowseModeToName returns.
        /// Changing one alters stored values and both mappings together.
        /// </summary>
        private const string BROWSE_MODE_CLASSIFICATIONS              = "Classification";
        private const string BROWSE_MODE_CONTAINER_RECORD_UI          = "Container Record UI";
        private const string BROWSE_MODE_CONTAINERS                   = "Containers";
        private const string BROWSE_MODE_CONTAINERS_BY_CLASSIFICATION = "Containers By Classification";
        private const string BROWSE_MODE_CONTAINERS_BY_QUERY          = "Containers By Query";
        private const string BROWSE_MODE_EXECUTE_QUERY                = "Execute Query";
        private const string BROWSE_MODE_LOCATIONS                    = "Locations";
        private const string BROWSE_MODE_LOOKUP_SET                   = "Lookup Set";
        private const string BROWSE_MODE_RECORD_ACTIONS               = "Record Actions";
        private const string BROWSE_MODE_RECORD_TYPES                 = "Record Types";
        private const string BROWSE_MODE_RECORDS                      = "Records";
        private const string BROWSE_MODE_RECORDS_BY_QUERY             = "Records By Query";
        private const string BROWSE_MODE_RETENTION_SCHEDULES          = "Retention Schedules";
        private const string BROWSE_MODE_SECURITY_CAVEATS             = "Security Caveats";
        private const string BROWSE_MODE_SECURITY_LEVELS              = "Security Levels";
        private const string BROWSE_MODE_WORKFLOW_TEMPLATES           = "Workflow Templates";

        #endregion Browse Mode Params


        #region Location Status/Type Params

        /// <summary>
        /// Same pattern as the browse modes: a by-ref option array built from inlined constants.
        /// </summary>
        private static string[] LOCATION_STATUS_OPTIONS = new string[]
        { LOCATION_STATUS_ACTIVE, LOCATION_STATUS_INACTIVE, LOCATION_STATUS_BOTH };
        private const string LOCATION_STATUS_ACTIVE   = "Active";
        private const string LOCATION_STATUS_INACTIVE = "Inactive";
        /// <summary>
        /// It has the same text as LOCATION_TYPE_BOTH. The two are separate constants, so the
        /// status and type lists can be changed independently.
        /// </summary>
        private const string LOCATION_STATUS_BOTH     = "Both";

        /// <summary>
        /// Listed options for the location type filter. GetLocationTypeNameFromFieldSettings
        /// returns exactly one of these three strings.
        /// </summary>
        private static string[] LOCATION_TYPE_OPTIONS = new string[]
        { LOCATION_TYPE_INTERNAL, LOCATION_TYPE_EXTERNAL, LOCATION_TYPE_BOTH };
        private const string LOCATION_TYPE_INTERNAL = "Internal";
        private const string LOCATION_TYPE_EXTERNAL = "External";
        private const string LOCATION_TYPE_BOTH     = "Both";

        #endregion Location Status/Type Params


        /// <summary>
        /// Option list for the SDK Bitness entry. SdkBitnessToName and SdkBitnessFromName translate
        /// between these strings and ZenviVia.TrimSdkBitnesses, and the match is exact and
        /// case-sensitive.
        /// </summary>
        internal static string[] SDK_BITNESSES = new string[] { AUTO_DETECT, FORCE_32BIT, FORCE_64BIT };
        internal const string AUTO_DETECT       = "Auto Detect";
        internal const string FORCE_32BIT       = "32-bit";
        internal const string FORCE_64BIT       = "64-bit";


        #region CheckBox Parameter Values

        /// <summary>
        /// Index 0 means checked and index 1 means unchecked. Every bool-to-value mapping in this
        /// class relies on that order, for example ForceNewRecordInTRIM true gives
        /// CHECKBOX_OPTIONS[0]. The entries must not be reordered.
        /// </summary>
        private static string[] CHECKBOX_OPTIONS = new string[]
        {
            "CheckBox:Checked",
            "CheckBox:Unchecked"
        };

        #endregion CheckBox Parameter Values


        #endregion Parameter ID, Description and Defaults/Options


        #region Connection Settings

        /// <summary>
        /// Defines the two connection entries with their defaults: an empty database ID and Auto
        /// Detect bitness. Each call returns a new array, so the three Load*ConnectionParameters
        /// callers never share the same entries.
        /// </summary>
        private static PriraTor.Interfaces.UserConfigurableParameter[] GetConnectionParameters()
        {
            PriraTor.Interfaces.Helper helper = new PriraTor.Interfaces.Helper();

            // Neither entry is marked required, so an empty database ID is accepted here. The
            // database picker is only offered through the Edit methods.
            PriraTor.Interfaces.UserConfigurableParameter[] section_params = new PriraTor.Interfaces.UserConfigurableParameter[]
            {
                helper.CreateParameter(DATABASE_PARAM_ID,
                                       "Database",
                                       PriraTor.Interfaces.ParameterType.GENERIC_ID,
                                       "",
                                       DATABASE_DESCRIPTION, 
                /*required*/           false),

                helper.CreateLookupParameter(SDK_BITNESS_PARAM_ID,
                                             "SDK Bitness",
                                             PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                             AUTO_DETECT,
                                             SDK_BITNESS_DESCRIPTION,
                                             ref SDK_BITNESSES, 
                                             false)
            };

            return section_params;
        }


        #region Global Settings [DebugLib]-Configurable Connection settings

        /// <summary>
        /// Produces the connection entries for the user-level settings. It differs from the job and
        /// KFI variants only in which settings object supplies TRIMDatabaseName and TrimSdkBitness.
        /// </summary>
        internal static PriraTor.Interfaces.UserConfigurableParameter[] LoadGlobalConnectionParameters(ZenviVia.UserSettings_Class user_settings)
        {
            PriraTor.Interfaces.UserConfigurableParameter[] plugin_params = null;
            try
            {
                plugin_params = GetConnectionParameters();

                // The stored enum is shown as its display name, and unknown enum values fall back
                // to Auto Detect. For example, TRIMSDK_FORCE_32_BIT is shown as "32-bit".
                Plugins_Code.SetPluginParameterValue(DATABASE_PARAM_ID,
                                                     plugin_params,
                                                     user_settings.TRIMDatabaseName);
                Plugins_Code.SetPluginParameterValue(SDK_BITNESS_PARAM_ID,
                                                     plugin_params,
                                                     SdkBitnessToName(user_settings.TrimSdkBitness));
            }
            catch (Exception ep)
            {
                // If GetConnectionParameters throws, null is returned. If a later
                // SetPluginParameterValue throws, the array is returned with the default or partly
                // set values.
                MireTo.DebugError(ep);
            }
            return plugin_params;
        }

        #endregion Global Settings [DebugLib]-Configurable Connection settings


        #region Job Settings [FileLib]-Configurable Connection settings

        /// <summary>
        /// Same steps as LoadGlobalConnectionParameters, but reading from
        /// ZenviVia.JobSettings_Class.
        /// </summary>
        internal static PriraTor.Interfaces.UserConfigurableParameter[] LoadJobConnectionParameters(ZenviVia.JobSettings_Class job_settings)
        {
            PriraTor.Interfaces.UserConfigurableParameter[] plugin_params = null;
            try
            {
                plugin_params = GetConnectionParameters();

                Plugins_Code.SetPluginParameterValue(DATABASE_PARAM_ID,
                                                     plugin_params,
                                                     job_settings.TRIMDatabaseName);
                Plugins_Code.SetPluginParameterValue(SDK_BITNESS_PARAM_ID,
                                                     plugin_params,
                                                     SdkBitnessToName(job_settings.TrimSdkBitness));
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            return plugin_params;
        }


        /// <summary>
        /// Handles an edit request for a connection entry while job settings are open. Only the
        /// Database entry opens a picker; any other parameter_id returns NO_CHANGE and leaves
        /// value_out as it was.
        /// </summary>
        internal static int EditJobConnectionParameter(string                                parameter_id,
                                                       PriraTor.Interfaces.UserConfigurableParameter[] connection_params,
                                                       TrimConnectorUtil                     trim_interface,
                                                       IntPtr                                parent_window_handle,
                                                       ref string                            value_out)
        {
            int ret_val = (int)PriraTor.Interfaces.DisplayParameterOptions.NO_CHANGE;
            try
            {
                if (parameter_id == DATABASE_PARAM_ID)
                {
                    // The bitness comes from the entry's current value in connection_params, not
                    // from saved settings, so a bitness chosen in the same dialog applies at once.
                    // A null or unknown name maps to TRIMSDK_AUTODETECT.
                    ZenviVia.TrimSdkBitnesses trim_bitness = SdkBitnessFromName(
                        Plugins_Code.GetPluginParameterValue(SDK_BITNESS_PARAM_ID, connection_params));

                    // The IntPtr handle is narrowed with ToInt32, which throws OverflowException
                    // when the value does not fit in 32 bits. In that case the catch below logs
                    // the exception and NO_CHANGE is returned.
                    value_out = trim_interface.SelectDatabase(
                        parent_window_handle.ToInt32(), trim_bitness);

                    // An empty or null selection, such as a cancelled picker, returns NO_CHANGE.
                    // value_out is still overwritten with whatever the picker returned, so callers
                    // should check the return code before using it.
                    if (!String.IsNullOrEmpty(value_out))
                    {
                        ret_val = (int)PriraTor.Interfaces.DisplayParameterOptions.CHANGED;
                    }
                }
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            return ret_val;
        }

        #endregion Job Settings [FileLib]-Configurable Connection settings

        #region KFI Settings Connection Parameters

        /// <summary>
        /// Same steps as the other connection loaders, but reading from ZenviVia.KFI_Class.
        /// </summary>
        internal static PriraTor.Interfaces.UserConfigurableParameter[] LoadKfiConnectionParameters(ZenviVia.KFI_Class kfi_settings)
        {
            PriraTor.Interfaces.UserConfigurableParameter[] plugin_params = null;
            try
            {
                plugin_params = GetConnectionParameters();

                Plugins_Code.SetPluginParameterValue(DATABASE_PARAM_ID,
                                                     plugin_params,
                                                     kfi_settings.TRIMDatabaseName);
                Plugins_Code.SetPluginParameterValue(SDK_BITNESS_PARAM_ID,
                                                     plugin_params,
                                                     SdkBitnessToName(kfi_settings.TrimSdkBitness));
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            return plugin_params;
        }

        /// <summary>
        /// This counterpart of EditJobConnectionParameter receives the window handle as an int, so
        /// it passes the handle through without narrowing. The parameter order also differs: the
        /// handle comes before trim_interface.
        /// </summary>
        internal static int EditConnectionParameter(string                                parameter_id, 
                                                    PriraTor.Interfaces.UserConfigurableParameter[] connection_params,
                                                    int                                   parent_window_handle,
                                                    TrimConnectorUtil                     trim_interface,
                                                    ref string                            value_out)
        {
            int ret_val = (int)PriraTor.Interfaces.DisplayParameterOptions.NO_CHANGE;
            try
            {
                if (parameter_id == DATABASE_PARAM_ID)
                {
                    ZenviVia.TrimSdkBitnesses trim_bitness = SdkBitnessFromName(
                        Plugins_Code.GetPluginParameterValue(SDK_BITNESS_PARAM_ID, connection_params));

                    // Uses the same bitness lookup as the job variant, so the picker follows the
                    // bitness currently held in connection_params.
                    value_out = trim_interface.SelectDatabase(
                        parent_window_handle, trim_bitness);

                    if (!String.IsNullOrEmpty(value_out))
                    {
                        ret_val = (int)PriraTor.Interfaces.DisplayParameterOptions.CHANGED;
                    }
                }
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            return ret_val;
        }

        #endregion KFI Settings Connection Parameters

        #endregion Connection Settings

        #region Output Settings

        /// <summary>
        /// Builds the job output entries one at a time. Each AddParameter call takes section_params
        /// by ref, so the array variable holds the updated set after every call. All the checkbox
        /// entries default to CHECKBOX_OPTIONS[1], which is unchecked.
        /// </summary>
        private static PriraTor.Interfaces.UserConfigurableParameter[] GetJobOutputParameters()
        {
            PriraTor.Interfaces.Helper helper = new PriraTor.Interfaces.Helper();

            #region Parameter Definition

            // Starts from an empty array rather than null, so the first AddParameter call always
            // has an array to extend.
            PriraTor.Interfaces.UserConfigurableParameter[] section_params = new PriraTor.Interfaces.UserConfigurableParameter[] { };
            PriraTor.Interfaces.UserConfigurableParameter param_def = null;

            param_def = helper.CreateLookupParameter(FORCE_NEW_RECORD_PARAM_ID,
                                                     "Force TRIM to save as a new record",
                                                     PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                                     CHECKBOX_OPTIONS[1], 
                                                     FORCE_NEW_RECORD_DESCRIPTION,
                                                     ref CHECKBOX_OPTIONS, 
                                                     false);
            helper.AddParameter(ref section_params, ref param_def);

            param_def = helper.CreateLookupParameter(SHOW_REPLACE_RECORD_BUTTON_PARAM_ID,
                                                     "Show the 'Replace Record' button",
                                                     PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                                     CHECKBOX_OPTIONS[1], 
                                                     SHOW_REPLACE_RECORD_BUTTON_DESCRIPTION,
                                                     ref CHECKBOX_OPTIONS, 
                                                     false);
            helper.AddParameter(ref section_params, ref param_def);

            // The default record type is GENERIC_ID with an empty default. An empty value is the
            // state that the description says lets the record type be chosen later.
            param_def = helper.CreateParameter(DEFAULT_RECORD_TYPE_PARAM_ID,
                                               "Default record type",
                                               PriraTor.Interfaces.ParameterType.GENERIC_ID,
                                               "", 
                                               DEFAULT_RECORD_TYPE_DESCRIPTION, 
                                               false);
            helper.AddParameter(ref section_params, ref param_def);

            param_def = helper.CreateLookupParameter(SAVE_OCR_TEXT_AS_SEPARATE_FILE_PARAM_ID,
                                             "Save OCR text as a separate file",
                                             PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                             CHECKBOX_OPTIONS[1], 
                                             SAVE_OCR_TEXT_AS_SEPARATE_FILE_DESCRIPTION,
                                             ref CHECKBOX_OPTIONS, 
                                             false);
            helper.AddParameter(ref section_params, ref param_def);

            // A plain STRING entry defaulting to "Notes". LoadJobOutputParameters replaces that
            // default with job_settings.TRIMNotesAttribute, even when the saved value is empty.
            param_def = helper.CreateParameter(OCR_TEXT_FIELD_NAME_PARAM_ID,
                                               "TRIM OCR field name",
                                               PriraTor.Interfaces.ParameterType.STRING,
                                               "Notes", 
                                               OCR_TEXT_FIELD_NAME_DESCRIPTION, 
                                               false);
            helper.AddParameter(ref section_params, ref param_def);

            // The default message string is a literal that starts with two apostrophes. It is kept
            // exactly as written because the value is stored and compared as text.
            param_def = helper.CreateParameter(NOTES_FIELD_MESSAGE_PARAM_ID,
                                               "Notes field message",
                                               PriraTor.Interfaces.ParameterType.STRING,
                                               "''Document_Profiled_By_PriraTor", 
                                               NOTES_FIELD_MESSAGE_DESCRIPTION, 
                                               false);
            helper.AddParameter(ref section_params, ref param_def);

            param_def = helper.CreateLookupParameter(OVERWRITE_EXISTING_OCR_TEXT_PARAM_ID,
                                                     "Overwrite existing OCR text field content",
                                                     PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                                     CHECKBOX_OPTIONS[1], 
                                                     OVERWRITE_EXISTING_OCR_TEXT_DESCRIPTION,
                                                     ref CHECKBOX_OPTIONS, 
                                                     false);
            helper.AddParameter(ref section_params, ref param_def);

            param_def = helper.CreateLookupParameter(REMOVE_CRLF_CHARACTERS_PARAM_ID,
                                                     "Remove CR/LF characters from OCR text",
                                                     PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                                     CHECKBOX_OPTIONS[1], 
                                                     REMOVE_CRLF_CHARACTERS_DESCRIPTION,
                                                     ref CHECKBOX_OPTIONS, 
                                                     false);
            helper.AddParameter(ref section_params, ref param_def);

            param_def = helper.CreateLookupParameter(USE_JOB_OUTPUT_FILENAME_PARAM_ID,
                                                     "Use Job Output File Name",
                                                     PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                                     CHECKBOX_OPTIONS[1], 
                                                     USE_JOB_OUTPUT_FILENAME_DESCRIPTION,
                                                     ref CHECKBOX_OPTIONS, 
                                                     false);
            helper.AddParameter(ref section_params, ref param_def);
            #endregion Parameter Definition

            return section_params;
        }

        /// <summary>
        /// Creates the output entries and copies nine job settings into them, matching each one by
        /// ID.
        /// </summary>
        internal static PriraTor.Interfaces.UserConfigurableParameter[] LoadJobOutputParameters(ZenviVia.JobSettings_Class job_settings)
        {
            PriraTor.Interfaces.UserConfigurableParameter[] plugin_params = null;
            try
            {
                plugin_params = GetJobOutputParameters();
                // Each ID used here must be one that GetJobOutputParameters creates. All the
                // assignments run in sequence inside one try block, so an exception at any of them
                // leaves the later entries holding their defaults.
                int index=0;

                index = Plugins_Code.PluginParameterIDIndex(FORCE_NEW_RECORD_PARAM_ID, plugin_params);
                // Converts each bool to one of the checkbox strings. For example,
                // ForceNewRecordInTRIM = false gives CHECKBOX_OPTIONS[1], "CheckBox:Unchecked".
                plugin_params[index].Value = job_settings.ForceNewRecordInTRIM ? CHECKBOX_OPTIONS[0] : CHECKBOX_OPTIONS[1];
                index = Plugins_Code.PluginParameterIDIndex(SHOW_REPLACE_RECORD_BUTTON_PARAM_ID, plugin_params);
                plugin_params[index].Value = job_settings.ShowTRIMReplaceRecordButton ? CHECKBOX_OPTIONS[0] : CHECKBOX_OPTIONS[1];
                index = Plugins_Code.PluginParameterIDIndex(DEFAULT_RECORD_TYPE_PARAM_ID, plugin_params);
                // String settings are copied as they are, so a null or empty saved value replaces
                // the definition's default.
                plugin_params[index].Value = job_settings.TRIMDefaultRecordType;
                index = Plugins_Code.PluginParameterIDIndex(SAVE_OCR_TEXT_AS_SEPARATE_FILE_PARAM_ID, plugin_params);
                plugin_params[index].Value = job_settings.TRIMUseOcrFile ? CHECKBOX_OPTIONS[0] : CHECKBOX_OPTIONS[1];
                index = Plugins_Code.PluginParameterIDIndex(OCR_TEXT_FIELD_NAME_PARAM_ID, plugin_params);
                plugin_params[index].Value = job_settings.TRIMNotesAttribute;
                index = Plugins_Code.PluginParameterIDIndex(NOTES_FIELD_MESSAGE_PARAM_ID, plugin_params);
                plugin_params[index].Value = job_settings.TRIMNotesFieldMessage;
                index = Plugins_Code.PluginParameterIDIndex(OVERWRITE_EXISTING_OCR_TEXT_PARAM_ID, plugin_params);
                plugin_params[index].Value = job_settings.OverwriteOcrText ? CHECKBOX_OPTIONS[0] : CHECKBOX_OPTIONS[1];
                index = Plugins_Code.PluginParameterIDIndex(REMOVE_CRLF_CHARACTERS_PARAM_ID, plugin_params);
                plugin_params[index].Value = job_settings.RemoveCRLF ? CHECKBOX_OPTIONS[0] : CHECKBOX_OPTIONS[1];
                index = Plugins_Code.PluginParameterIDIndex(USE_JOB_OUTPUT_FILENAME_PARAM_ID, plugin_params);
                plugin_params[index].Value = job_settings.DefaultTitleToFileName ? CHECKBOX_OPTIONS[0] : CHECKBOX_OPTIONS[1];
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            // The result is null if building the array failed, and otherwise the array with as
            // many values set as succeeded.
            return plugin_params;
        }

        /// <summary>
        /// Only the Default record type entry has a picker. Any other parameter_id returns
        /// NO_CHANGE and leaves value_out untouched.
        /// </summary>
        internal static int EditJobOutputParameter(string                                parameter_id,
                                                   PriraTor.Interfaces.UserConfigurableParameter[] connection_params,
                                                   PriraTor.Interfaces.UserConfigurableParameter[] output_params,
                                                   TrimConnectorUtil                     trim_interface,
                                                   IntPtr                                parent_window_handle,
                                                   ref string                            value_out)
        {
            int ret_val = (int)PriraTor.Interfaces.DisplayParameterOptions.NO_CHANGE;
            try
            {
                if (parameter_id == DEFAULT_RECORD_TYPE_PARAM_ID)
                {
                    // The record-type picker needs the database and bitness currently held in
                    // connection_params. The caller must therefore pass the loaded connection
                    // entries as well as the output entries.
                    string db_id = Plugins_Code.GetPluginParameterValue(
                        DATABASE_PARAM_ID, connection_params);

                    ZenviVia.TrimSdkBitnesses trim_bitness =  SdkBitnessFromName(
                        Plugins_Code.GetPluginParameterValue(SDK_BITNESS_PARAM_ID, connection_params));

                    // Uses the same ToInt32 narrowing as EditJobConnectionParameter. An overflow
                    // is caught and the method returns NO_CHANGE.
                    value_out = trim_interface.SelectRecordType(
                        parent_window_handle.ToInt32(), trim_bitness, db_id);

                    // A non-empty selection returns CHANGED; an empty or null selection, such as a
                    // cancelled picker, returns NO_CHANGE.
                    ret_val = !(String.IsNullOrEmpty(value_out)) ? 
                        (int)PriraTor.Interfaces.DisplayParameterOptions.CHANGED : 
                        (int)PriraTor.Interfaces.DisplayParameterOptions.NO_CHANGE;
                }
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            return ret_val;
        }

        #endregion Output Settings

        #region KFI Field Connection Parameters

        /// <summary>
        /// Builds the per-field entries with ArrayUtil.Append. The defaults are: browse mode
        /// "Containers", multiple selections checked, and both location filters set to "Both"; the
        /// four text entries start empty.
        /// </summary>
        private static PriraTor.Interfaces.UserConfigurableParameter[] GetKfiFieldParameters()
        {
            PriraTor.Interfaces.Helper helper = new PriraTor.Interfaces.Helper();
            PriraTor.Interfaces.UserConfigurableParameter[] section_params 
                = new PriraTor.Interfaces.UserConfigurableParameter[] { };

            ArrayUtil.Append(ref section_params,
                helper.CreateLookupParameter(BROWSE_MODE_PARAM_ID,
                                             "Browse Mode",
                                             PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                             BROWSE_MODE_CONTAINERS,
                                             BROWSE_MODE_DESCRIPTION,
                                             ref BROWSE_MODE_OPTIONS,
                                             false));

            ArrayUtil.Append(ref section_params,
                helper.CreateLookupParameter(MULTIPLE_CONTAINERS_PARAM_ID,
                                             "Allow Multiple Selections",
                                             PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                             CHECKBOX_OPTIONS[0],
                                             MULTIPLE_CONTAINERS_DESCRIPTION,
                                             ref CHECKBOX_OPTIONS,
                                             false));

            ArrayUtil.Append(ref section_params,
                helper.CreateLookupParameter(LOCATION_STATUS_PARAM_ID,
                                             "Location Status",
                                             PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                             LOCATION_STATUS_BOTH,
                                             LOCATION_STATUS_DESCRIPTION,
                                             ref LOCATION_STATUS_OPTIONS,
                                             false));

            ArrayUtil.Append(ref section_params,
                helper.CreateLookupParameter(LOCATION_TYPE_PARAM_ID,
                                             "Location Type",
                                             PriraTor.Interfaces.ParameterType.SELECT_ONE_ONLY,
                                             LOCATION_TYPE_BOTH,
                                             LOCATION_TYPE_DESCRIPTION,
                                             ref LOCATION_TYPE_OPTIONS,
                                             false));

            // The Lookup Set entry uses BROWSE_MODE_LOOKUP_SET as its display label, so the label
            // always matches the mode name shown in the warning from EditKfiFieldParameter.
            ArrayUtil.Append(ref section_params,
                helper.CreateParameter(LOOKUP_SET_PARAM_ID,
                                       BROWSE_MODE_LOOKUP_SET,
                                       PriraTor.Interfaces.ParameterType.GENERIC_ID,
                                       "",
                                       LOOKUP_SET_DESCRIPTION,
                                       false));

            ArrayUtil.Append(ref section_params,
                helper.CreateParameter(SAVED_SEARCH_PARAM_ID,
                                       "Saved Search",
                                       PriraTor.Interfaces.ParameterType.GENERIC_ID,
                                       "",
                                       SAVED_SEARCH_DESCRIPTION,
                                       false));

            // The object lookup query and result format are free STRING entries. Nothing in this
            // class checks their syntax against the examples in their descriptions.
            ArrayUtil.Append(ref section_params,
                helper.CreateParameter(OBJECT_LOOKUP_QUERY_PARAM_ID,
                                       "Object Lookup Query",
                                       PriraTor.Interfaces.ParameterType.STRING,
                                       "",
                                       OBJECT_LOOKUP_QUERY_DESCRIPTION,
                                       false));

            ArrayUtil.Append(ref section_params,
                helper.CreateParameter(QUERY_RESULT_FORMAT_PARAM_ID,
                                       "Query Result Format",
                                       PriraTor.Interfaces.ParameterType.STRING,
                                       "",
                                       QUERY_RESULT_FORMAT_DESCRIPTION,
                                       false));

            return section_params;
        }


        #region Browse Mode Conversions

        /// <summary>
        /// Maps a stored trim_browse_modes integer to its display name. Any value without a case,
        /// such as BROWSE_MODE_FROM_FILE, is shown as "Records", so loading and saving such a field
        /// unchanged would replace that value with the Records mode.
        /// </summary>
        private static string FieldBrowseModeToName(int browse_mode)
        {
            switch (browse_mode)
            {
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORDS:
                    return BROWSE_MODE_RECORDS;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINERS:
                    return BROWSE_MODE_CONTAINERS;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORD_TYPES:
                    return BROWSE_MODE_RECORD_TYPES;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CLASSIFICATIONS:
                    return BROWSE_MODE_CLASSIFICATIONS;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_LOCATIONS:
                    return BROWSE_MODE_LOCATIONS;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_LOOKUP_SET:
                    return BROWSE_MODE_LOOKUP_SET;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_SECURITY_CAVEATS:
                    return BROWSE_MODE_SECURITY_CAVEATS;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_SECURITY_LEVELS:
                    return BROWSE_MODE_SECURITY_LEVELS;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORD_ACTIONS:
                    return BROWSE_MODE_RECORD_ACTIONS;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINERS_BY_CLASSIFICATION:
                    return BROWSE_MODE_CONTAINERS_BY_CLASSIFICATION;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_WORKFLOW_TEMPLATES:
                    return BROWSE_MODE_WORKFLOW_TEMPLATES;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RETENTION_SCHEDULES:
                    return BROWSE_MODE_RETENTION_SCHEDULES;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINERS_BY_QUERY:
                    return BROWSE_MODE_CONTAINERS_BY_QUERY;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINER_RECORD_UI:
                    return BROWSE_MODE_CONTAINER_RECORD_UI;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_EXECUTE_QUERY:
                    return BROWSE_MODE_EXECUTE_QUERY;
                case (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORDS_BY_QUERY:
                    return BROWSE_MODE_RECORDS_BY_QUERY;
                // The fallback is the Records display name, so the Browse Mode entry always holds
                // one of the listed options.
                default:
                    return BROWSE_MODE_RECORDS;
            }
        }

        /// <summary>
        /// Maps a display name back to its trim_browse_modes integer. The string switch is exact
        /// and case-sensitive, so "records" or a null value falls to the default.
        /// </summary>
        private static int FieldBrowseModeFromName(string browse_mode)
        {
            switch (browse_mode)
            {
                case BROWSE_MODE_RECORDS:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORDS;
                case BROWSE_MODE_CONTAINERS:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINERS;
                case BROWSE_MODE_RECORD_TYPES:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORD_TYPES;
                case BROWSE_MODE_CLASSIFICATIONS:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CLASSIFICATIONS;
                case BROWSE_MODE_LOCATIONS:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_LOCATIONS;
                case BROWSE_MODE_LOOKUP_SET:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_LOOKUP_SET;
                case BROWSE_MODE_SECURITY_CAVEATS:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_SECURITY_CAVEATS;
                case BROWSE_MODE_SECURITY_LEVELS:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_SECURITY_LEVELS;
                case BROWSE_MODE_RECORD_ACTIONS:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORD_ACTIONS;
                case BROWSE_MODE_CONTAINERS_BY_CLASSIFICATION:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINERS_BY_CLASSIFICATION;
                case BROWSE_MODE_WORKFLOW_TEMPLATES:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_WORKFLOW_TEMPLATES;
                case BROWSE_MODE_RETENTION_SCHEDULES:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RETENTION_SCHEDULES;
                case BROWSE_MODE_CONTAINERS_BY_QUERY:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINERS_BY_QUERY;
                case BROWSE_MODE_CONTAINER_RECORD_UI:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_CONTAINER_RECORD_UI;
                case BROWSE_MODE_EXECUTE_QUERY:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_EXECUTE_QUERY;
                case BROWSE_MODE_RECORDS_BY_QUERY:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_RECORDS_BY_QUERY;
                // Unrecognised names map to BROWSE_MODE_FROM_FILE, not to Records. This differs
                // from FieldBrowseModeToName, which falls back to Records.
                default:
                    return (int)TrimConnectorUtil.trim_browse_modes.BROWSE_MODE_FROM_FILE;
            }
        }

        #endregion Browse Mode Conversions


        #region KFI Field Conversions

        /// <summary>
        /// Turns the two status flags into one filter name. Active alone gives "Active", Inactive
        /// alone gives "Inactive", and both set or both clear give "Both".
        /// </summary>
        private static string GetLocationStatusNameFromFieldSettings(ZenviVia.KFI_Field_Class field_settings)
        {
            if (field_settings.TrimLocationStatusActive && !field_settings.TrimLocationStatusInactive)
            {
                return LOCATION_STATUS_ACTIVE;
            }
            if (field_settings.TrimLocationStatusInactive && !field_settings.TrimLocationStatusActive)
            {
                return LOCATION_STATUS_INACTIVE;
            }
            return LOCATION_STATUS_BOTH;
        }

        /// <summary>
        /// Same rule as the status mapping, applied to the TrimLocationStatusInternal and
        /// TrimLocationStatusExternal flags. For example, Internal true with External false gives
        /// "Internal", and both false gives "Both".
        /// </summary>
        private static string GetLocationTypeNameFromFieldSettings(ZenviVia.KFI_Field_Class field_settings)
        {
            if (field_settings.TrimLocationStatusInternal && !field_settings.TrimLocationStatusExternal)
            {
                return LOCATION_TYPE_INTERNAL;
            }
            if (field_settings.TrimLocationStatusExternal && !field_settings.TrimLocationStatusInternal)
            {
                return LOCATION_TYPE_EXTERNAL;
            }
            return LOCATION_TYPE_BOTH;
        }

        #endregion KFI Field Conversions


        #region Load/Edit KFI Field Settings

        /// <summary>
        /// Creates the field entries and fills them from one KFI field's settings. The browse mode
        /// and location filters are converted to display names; the four text settings are copied
        /// as they are.
        /// </summary>
        internal static PriraTor.Interfaces.UserConfigurableParameter[] LoadKfiFieldParameters(ZenviVia.KFI_Field_Class field_settings)
        {
            PriraTor.Interfaces.UserConfigurableParameter[] plugin_params = null;
            try
            {
                int index=0;
                plugin_params = GetKfiFieldParameters();
                index = Plugins_Code.PluginParameterIDIndex(BROWSE_MODE_PARAM_ID, plugin_params);
                // TRIMBrowseButtonType is converted with FieldBrowseModeToName. A stored mode
                // without a case there is shown as "Records".
                plugin_params[index].Value = FieldBrowseModeToName(field_settings.TRIMBrowseButtonType);

                index = Plugins_Code.PluginParameterIDIndex(MULTIPLE_CONTAINERS_PARAM_ID, plugin_params);
                plugin_params[index].Value = field_settings.TrimAllowMultiSelect ? CHECKBOX_OPTIONS[0] : CHECKBOX_OPTIONS[1];
                index = Plugins_Code.PluginParameterIDIndex(LOCATION_STATUS_PARAM_ID, plugin_params);
                // Two stored flags are collapsed into one option here, so a field with both flags
                // cleared displays as "Both".
                plugin_params[index].Value = GetLocationStatusNameFromFieldSettings(field_settings);
                index = Plugins_Code.PluginParameterIDIndex(LOCATION_TYPE_PARAM_ID, plugin_params);
                plugin_params[index].Value = GetLocationTypeNameFromFieldSettings(field_settings);
                index = Plugins_Code.PluginParameterIDIndex(LOOKUP_SET_PARAM_ID, plugin_params);
                plugin_params[index].Value = field_settings.TRIMLookupSetName;
                index = Plugins_Code.PluginParameterIDIndex(SAVED_SEARCH_PARAM_ID, plugin_params);
                plugin_params[index].Value = field_settings.TrimSavedSearchName;
                index = Plugins_Code.PluginParameterIDIndex(OBJECT_LOOKUP_QUERY_PARAM_ID, plugin_params);
                plugin_params[index].Value = field_settings.TrimObjectLookupQuery;
                index = Plugins_Code.PluginParameterIDIndex(QUERY_RESULT_FORMAT_PARAM_ID, plugin_params);
                plugin_params[index].Value = field_settings.TrimQueryResultFormat;
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            return plugin_params;
        }

        /// <summary>
        /// Opens the Lookup Set or Saved Search picker, but only when the current browse mode
        /// allows it. Any other parameter_id returns NO_CHANGE and leaves value_out untouched.
        /// </summary>
        internal static int EditKfiFieldParameter(string                                      parameter_id, 
                                                  PriraTor.Interfaces.UserConfigurableParameter[]       field_params,
                                                  int                                         parent_window_handle,
                                                  ZenviVia.KFI_Class                        kfi_settings,
                                                  TrimConnectorUtil                           trim_interface,
                                                  ref string                                  value_out)
        {
            int ret_val = (int)PriraTor.Interfaces.DisplayParameterOptions.NO_CHANGE;
            try
            {
                // The browse mode is read from field_params, not from saved settings, so a mode
                // changed in the same dialog decides which picker is allowed. If the entry is
                // missing, the exception is logged and NO_CHANGE is returned.
                int browse_mode_id = Plugins_Code.PluginParameterIDIndex(BROWSE_MODE_PARAM_ID, field_params);
                string browse_mode  = field_params[browse_mode_id].Value;
                
                switch (parameter_id)
                {
                    case (LOOKUP_SET_PARAM_ID):
                        // For example, with Browse Mode "Lookup Set" the picker opens; with
                        // "Containers" the user is warned instead.
                        if (browse_mode == BROWSE_MODE_LOOKUP_SET)
                        {
                            value_out = trim_interface.SelectLookupSet(parent_window_handle, kfi_settings);
                            // CHANGED is reported only when the picker returned a value, so a
                            // cancelled picker keeps the stored name.
                            ret_val = !(String.IsNullOrEmpty(value_out)) ?
                                (int)PriraTor.Interfaces.DisplayParameterOptions.CHANGED :
                                (int)PriraTor.Interfaces.DisplayParameterOptions.NO_CHANGE;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(string.Format("This setting is only available when using '{0}' browse mode.", BROWSE_MODE_LOOKUP_SET));
                            // After the warning, -1 is returned and value_out is left untouched.
                            ret_val = -1;
                        }
                        break;
                    case SAVED_SEARCH_PARAM_ID:
                        // Both query-based modes use the same saved-search picker; every other
                        // mode goes to the warning below.
                        if (browse_mode == BROWSE_MODE_CONTAINERS_BY_QUERY || browse_mode == BROWSE_MODE_RECORDS_BY_QUERY)
                        {
                            value_out = trim_interface.SelectRecordSearch(parent_window_handle, kfi_settings);
                            ret_val = !(String.IsNullOrEmpty(value_out)) ?
                                (int)PriraTor.Interfaces.DisplayParameterOptions.CHANGED :
                                (int)PriraTor.Interfaces.DisplayParameterOptions.NO_CHANGE;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(string.Format("This setting is only available when using browse mode '{0}' or '{1}'.", BROWSE_MODE_CONTAINERS_BY_QUERY, BROWSE_MODE_RECORDS_BY_QUERY));
                            ret_val = -1;
                        }
                        break;
                    // Parameters without a picker, including Object Lookup Query and Query Result
                    // Format, fall through here and keep NO_CHANGE.
                    default:
                        break;
                }
            }
            catch (Exception ep)
            {
                MireTo.DebugError(ep);
            }
            return ret_val;
        }

        #endregion Load/Edit KFI Field Settings

        #endregion KFI Field Connection Parameters

        #region TRIM SDK Bitness Conversions

        /// <summary>
        /// Converts the stored enum to the display string used by the SDK Bitness entry. Values
        /// outside the three named members fall back to "Auto Detect".
        /// </summary>
        internal static string SdkBitnessToName(ZenviVia.TrimSdkBitnesses input_value)
        {
            switch (input_value)
            {
                case ZenviVia.TrimSdkBitnesses.TRIMSDK_AUTODETECT:
                    return AUTO_DETECT;
                case ZenviVia.TrimSdkBitnesses.TRIMSDK_FORCE_32_BIT:
                    return FORCE_32BIT;
                case ZenviVia.TrimSdkBitnesses.TRIMSDK_FORCE_64_BIT:
                    return FORCE_64BIT;
                default:
                    return AUTO_DETECT;
            }
        }

        /// <summary>
        /// Inverse of SdkBitnessToName. The match is exact and case-sensitive, so "64-Bit", an
        /// empty string or null all give TRIMSDK_AUTODETECT, while "64-bit" gives
        /// TRIMSDK_FORCE_64_BIT.
        /// </summary>
        internal static ZenviVia.TrimSdkBitnesses SdkBitnessFromName(string input_value)
        {
            switch (input_value)
            {
                case AUTO_DETECT:
                    return ZenviVia.TrimSdkBitnesses.TRIMSDK_AUTODETECT;
                case FORCE_32BIT:
                    return ZenviVia.TrimSdkBitnesses.TRIMSDK_FORCE_32_BIT;
                case FORCE_64BIT:
                    return ZenviVia.TrimSdkBitnesses.TRIMSDK_FORCE_64_BIT;
                // Falling back to auto-detect means a missing SDK Bitness entry still yields a
                // usable value for the Edit methods.
                default:
                    return ZenviVia.TrimSdkBitnesses.TRIMSDK_AUTODETECT;
            }
        }

        #endregion TRIM SDK Bitness Conversions

    }
}
