/*
 * Builds the parameter set an eDocs output step exposes, opens eDocs lookups while those
 * parameters are being configured, and passes each finished PDF or TIF document to the eDocs save
 * calls on the shared Connection. The constructor fills _outParameters, which OutputParameters
 * returns to the host. EditCustomParameter and OutputDocument both read back values keyed by the
 * same parameter IDs. OutputDocument gathers the stored values, resolves placeholders, then either
 * saves straight away or first shows the Select Location form. The remembered _last* fields
 * persist across calls on one instance, and the connection's last-import and last-document fields
 * are read, cleared and set here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PriraTor.Plugins.Common;
using PriraTor.Interfaces;
using eDocsPlugin.Common;

namespace eDocsPlugin.Plugin
{
    /// <summary>
    /// Provides eDocs output.
    /// </summary>
    class Output : IOutput
    {
        # region Constants

        /// <summary>
        /// Each ID must match the ID registered in the constructor, because both switch statements
        /// look values up by these exact strings.
        /// </summary>
        private const string APPLICATION_ID_PARAM = "app_id";
        private const string PROFILE_FORM_PARAM = "profile_form";
        private const string HIDE_PROFILE_PARAM = "hide_profile";
        private const string PROMPT_FOR_LOCATION_PARAM = "prompt_for_location";
        private const string DOCNAME_PARAM = "docname";
        private const string AUTHOR_ID_PARAM = "author_id";
        private const string TYPE_ID_PARAM = "type_id";
        private const string TYPIST_ID_PARAM = "typist_id";
        private const string STORAGE_PARAM = "storage";
        /// <summary>
        /// The UDF name and value pairs are numbered 1 to 4 and map to indexes 0 to 3 of the
        /// udfNames and udfValues arrays in OutputDocument.
        /// </summary>
        private const string UDF_NAME_1_PARAM = "udf_name_1";
        private const string UDF_VALUE_1_PARAM = "udf_value_1";
        private const string UDF_NAME_2_PARAM = "udf_name_2";
        private const string UDF_VALUE_2_PARAM = "udf_value_2";
        private const string UDF_NAME_3_PARAM = "udf_name_3";
        private const string UDF_VALUE_3_PARAM = "udf_value_3";
        private const string UDF_NAME_4_PARAM = "udf_name_4";
        private const string UDF_VALUE_4_PARAM = "udf_value_4";

        # endregion

        # region Local Variables

        /// <summary>
        /// Filled in the constructor by passing it by ref to AddParameter once per parameter;
        /// OutputParameters hands this same array to the host.
        /// </summary>
        private UserConfigurableParameter[] _outParameters;
        private Connection _connection;
        /// <summary>
        /// The four _last fields live as long as this instance, so every location prompt after the
        /// first defaults to whatever the user picked on the previous prompt.
        /// </summary>
        private string _lastLibraryName;
        private string _lastProfileForm;
        private string _lastLocationId;
        private string _lastLocationName;

        # endregion

        # region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="Output"/> class.
        /// </summary>
        /// <param name="connection">
        /// The eDocs Connection object.
        /// </param>
        internal Output(Connection connection)
        {
            // Options for both Yes/No lookups. OutputDocument treats only the exact string "Yes"
            // as true.
            string[] yesNo = { "Yes", "No" };

            // Parameters are added in this order, so the registered array keeps the same order.
            List<UserConfigurableParameter> outParameters = new List<UserConfigurableParameter>();
            _connection = connection;
            outParameters.Add(connection.PluginHelper.CreateParameter(APPLICATION_ID_PARAM, "APP_ID", ParameterType.Custom, "ACROBAT", "Enter the name of the eDocs application (e.g. PriraTor) that displays TIF documents.", true));
            outParameters.Add(connection.PluginHelper.CreateParameter(PROFILE_FORM_PARAM, "PROFILE_FORM", ParameterType.Custom, "DEF_PROF", "Enter the name of the eDocs Profile Form to use to save this document.", true));
            // The default "No" leaves hideProfile false unless the user changes it.
            outParameters.Add(connection.PluginHelper.CreateLookupParameter(HIDE_PROFILE_PARAM, "Hide Profile", ParameterType.Lookup, "No", "Choose Yes to hide the eDocs profile form when saving this document.", ref yesNo, false));
            outParameters.Add(connection.PluginHelper.CreateLookupParameter(PROMPT_FOR_LOCATION_PARAM, "Prompt For Location", ParameterType.Lookup, "No", "Choose Yes to desiplay the Select Location form when saving this document.", ref yesNo, false));
            // Left empty by default. OutputDocument then falls back to the document's file name
            // without its extension, after placeholder replacement.
            outParameters.Add(connection.PluginHelper.CreateParameter(DOCNAME_PARAM, "DOCNAME", ParameterType.Text, "", "Enter a default DOCNAME, or use any of %AUTHOR_ID% %BARCODE% %DATE% %FILENAME% %TIME%, or leave blank.", false));
            // The default "%AUTHOR_ID%" goes through ReplaceEdocsPlaceholders in OutputDocument
            // together with the eDocs LastUserID, so the author normally comes from the logged-in
            // eDocs user.
            outParameters.Add(connection.PluginHelper.CreateParameter(AUTHOR_ID_PARAM, "AUTHOR_ID", ParameterType.Custom, "%AUTHOR_ID%", "Enter a valid AUHTOR_ID (e.g. ADMINISTRATOR), or use %AUTHOR_ID%, or use %IMPORT_DIRNAME%, or leave blank.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(TYPE_ID_PARAM, "TYPE_ID", ParameterType.Custom, "", "Enter a valid document TYPE_ID (e.g. DEFAULT), or leave blank.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(TYPIST_ID_PARAM, "TYPIST_ID", ParameterType.Custom, "", "Enter a valid TYPIST_ID (e.g. ADMINISTRATOR), or use %AUTHOR_ID%, or use %IMPORT_DIRNAME%, or leave blank.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(STORAGE_PARAM, "STORAGE", ParameterType.Text, "", "Enter a valid STORAGE type (e.g. KEEP), or leave blank.", false));
            // UDF names are Custom, so EditCustomParameter can offer a column lookup for them. UDF
            // values are Text and get no lookup.
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_NAME_1_PARAM, "UDF Name 1", ParameterType.Custom, "", "Enter a valid User Defined Field name.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_VALUE_1_PARAM, "UDF Value 1", ParameterType.Text, "", "Enter the User Defined Field value.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_NAME_2_PARAM, "UDF Name 2", ParameterType.Custom, "", "Enter a valid User Defined Field name.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_VALUE_2_PARAM, "UDF Value 2", ParameterType.Text, "", "Enter the User Defined Field value.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_NAME_3_PARAM, "UDF Name 3", ParameterType.Custom, "", "Enter a valid User Defined Field name.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_VALUE_3_PARAM, "UDF Value 3", ParameterType.Text, "", "Enter the User Defined Field value.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_NAME_4_PARAM, "UDF Name 4", ParameterType.Custom, "", "Enter a valid User Defined Field name.", false));
            outParameters.Add(connection.PluginHelper.CreateParameter(UDF_VALUE_4_PARAM, "UDF Value 4", ParameterType.Text, "", "Enter the User Defined Field value.", false));

            // Each item is copied to a local first, because a foreach iteration variable is
            // read-only and cannot be passed by ref to AddParameter.
            foreach (UserConfigurableParameter outParameter in outParameters)
            {
                UserConfigurableParameter parameter = outParameter;
                connection.PluginHelper.AddParameter(ref _outParameters, ref parameter);
            }
        }

        # endregion

        # region IOutput

        /// <summary>
        /// Allows the user to define Lookup parameters for an output plugin.
        /// </summary>
        /// <param name="parameter_id">
        /// The ID for the Lookup parameter being defined.
        /// </param>
        /// <param name="output_parameters">
        /// The parameters that have already been defined for this output plugin.
        /// </param>
        /// <param name="value_out">
        /// String containing the user defined value for the specified paramater.
        /// </param>
        /// <returns>
        ///   1  = lookup successful
        ///   0  = lookup cancelled - use default value
        ///  -1  = lookup cancelled - show defualt value
        /// </returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            // Read from the parameters being edited, so the column lookups below use whatever
            // profile form the user has already entered.
            string profileForm = string.Empty;
            // Stays 2 when IsConnected is false, since no lookup runs.
            int result = 2; // Value to return from this method if we don't hit a return statement

            try
            {
                if (EDocsCode.IsConnected(_connection))
                {
                    profileForm = PluginHelper.GetParameterValue(output_parameters, PROFILE_FORM_PARAM);

                    switch (parameter_id)
                    {
                        case PROFILE_FORM_PARAM:
                            result = _connection.EDocs.ShowProfileFormLookup(ref value_out);
                            break;
                        // All four UDF names share one column lookup with an empty second
                        // argument. The fixed eDocs fields below pass their own parameter ID
                        // instead.
                        case UDF_NAME_1_PARAM:
                        case UDF_NAME_2_PARAM:
                        case UDF_NAME_3_PARAM:
                        case UDF_NAME_4_PARAM:
                            if (!string.IsNullOrEmpty(profileForm))
                            {
                                result = _connection.EDocs.ShowProfileFormColumnsLookup(profileForm, string.Empty, ref value_out);
                            }
                            else
                            {
                                // Without a profile form no column lookup is possible. The user
                                // gets a message and -1 is returned.
                                PluginLogger.LogUserErrorMessage("PROFILE_NAME is required to display this lookup");
                                result = -1;
                            }

                            break;
                        case APPLICATION_ID_PARAM:
                        case AUTHOR_ID_PARAM:
                        case TYPE_ID_PARAM:
                        case TYPIST_ID_PARAM:
                        case STORAGE_PARAM:
                            if (!string.IsNullOrEmpty(profileForm))
                            {
                                // parameter_id (for example "author_id") is passed through as the
                                // second argument, which sets it apart from the UDF case above.
                                result = _connection.EDocs.ShowProfileFormColumnsLookup(profileForm, parameter_id, ref value_out);
                            }
                            else
                            {
                                PluginLogger.LogUserErrorMessage("PROFILE_NAME is required to display this lookup");
                                result = -1;
                            }

                            break;
                        default:
                            // Parameters with no lookup, such as DOCNAME or any UDF value, return
                            // 0.
                            result = 0;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from a lookup is logged and reported as -1, not rethrown to the
                // host.
                PluginLogger.LogException(ex);
                result = -1;
            }

            return result;
        }

        /// <summary>
        ///  Launches eDocs point and type screens for data entry, and fills fields (KFI) data. 
        /// </summary>
        /// <param name="document_path">
        /// Path of the document to output (with .pdf or .tif extension).
        /// </param>
        /// <param name="output_parameters">
        /// Data source parameters.
        /// </param>
        /// <returns>
        ///  1 = Document Outputted sucessfully
        /// -1 = Do Not Not Output document
        /// -99 = Error while outputting document - Critical error go into emergency mode.
        /// </returns>
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            // Returns 2 if the connection check fails. Otherwise it returns the code from the
            // location form or save call, or -1 after an exception.
            int saveResult = 2; // Value to return from this method if we don't hit a return statement

            // Four slots, one per UDF pair. A slot stays null when its parameter is absent from
            // output_parameters.
            string[] udfNames = new string[4];
            string[] udfValues = new string[4];

            string applicationId = string.Empty;
            string authorId = string.Empty;
            string docname = string.Empty;
            string profileForm = string.Empty;
            string storage = string.Empty;
            string typeId = string.Empty;
            string typistId = string.Empty;
            string parameterValue;
            bool hideProfile = false;
            bool promptForLocation = false;

            // Output parameter from the save methods
            string documentId = string.Empty;

            try
            {
                if (EDocsCode.IsConnected(_connection))
                {
                    // Cleared before anything else, so a cancelled or failed save never leaves the
                    // previous document's ID visible to later processing.
                    _connection.LastDocumentId = string.Empty;

                    // Get the System Process Variables from the parameter set

                    for (int count = 0; count < _connection.PluginHelper.ParameterCount(ref output_parameters); count++)
                    {
                        // The loop bound comes from PluginHelper.ParameterCount, not from the
                        // array length. Parameters with IDs not listed below are ignored.
                        string parameterId = output_parameters[count].ID;
                        parameterValue = output_parameters[count].Value;

                        switch (parameterId)
                        {
                            case APPLICATION_ID_PARAM:
                                applicationId = parameterValue;
                                break;
                            case AUTHOR_ID_PARAM:
                                authorId = parameterValue;
                                break;
                            case DOCNAME_PARAM:
                                docname = parameterValue;
                                break;
                            case PROFILE_FORM_PARAM:
                                profileForm = parameterValue;
                                break;
                            case STORAGE_PARAM:
                                storage = parameterValue;
                                break;
                            case TYPE_ID_PARAM:
                                typeId = parameterValue;
                                break;
                            case TYPIST_ID_PARAM:
                                typistId = parameterValue;
                                break;
                            case HIDE_PROFILE_PARAM:
                                // Only exact "Yes" enables hiding. Any other text, including
                                // "yes", leaves the profile form shown.
                                hideProfile = parameterValue == "Yes";
                                break;
                            case PROMPT_FOR_LOCATION_PARAM:
                                promptForLocation = parameterValue == "Yes";
                                break;
                            case UDF_NAME_1_PARAM:
                                udfNames[0] = parameterValue;
                                break;
                            case UDF_NAME_2_PARAM:
                                udfNames[1] = parameterValue;
                                break;
                            case UDF_NAME_3_PARAM:
                                udfNames[2] = parameterValue;
                                break;
                            case UDF_NAME_4_PARAM:
                                udfNames[3] = parameterValue;
                                break;
                            case UDF_VALUE_1_PARAM:
                                udfValues[0] = parameterValue;
                                break;
                            case UDF_VALUE_2_PARAM:
                                udfValues[1] = parameterValue;
                                break;
                            case UDF_VALUE_3_PARAM:
                                udfValues[2] = parameterValue;
                                break;
                            case UDF_VALUE_4_PARAM:
                                udfValues[3] = parameterValue;
                                break;
                        }
                    }

                    // Plugin may use TIF files, or may use PDF files, so get the file's name without extension and path
                    string filename = Path.GetFileNameWithoutExtension(document_path);

                    // Use production side as default author unless specified in advanced machine properites
                    string eDocsAuthorId = _connection.EDocs.LastUserID;

                    // Replace any eDocs placeholders with the relevant eDocs data
                    docname = EDocsCode.ReplaceEdocsPlaceholders(_connection, docname, eDocsAuthorId, filename);
                    // Author and typist get the same eDocs placeholder pass as docname, using the
                    // eDocs LastUserID and the file name.
                    authorId = EDocsCode.ReplaceEdocsPlaceholders(_connection, authorId, eDocsAuthorId, filename);
                    typistId = EDocsCode.ReplaceEdocsPlaceholders(_connection, typistId, eDocsAuthorId, filename);

                    // Replace any system placeholders assigned
                    for (int count = 0; count < udfValues.Length; count++)
                    {
                        // UDF values get only the system placeholder replacement, not the eDocs
                        // one. UDF names are passed on unchanged.
                        udfValues[count] = PluginSettings.ReplaceSystemPlaceholders(udfValues[count]);
                    }

                    // If document name is empty, set filename
                    docname = string.IsNullOrEmpty(docname) ? filename : docname;

                    // Save to eDocs
                    if (promptForLocation)
                    {
                        PluginLogger.LogInfoNormal("prompting for location");

                        // Set defaults to save to the same location as last import
                        _lastLibraryName = string.IsNullOrEmpty(_lastLibraryName) ? _connection.EDocs.LastLibrary : _lastLibraryName;
                        // The configured profile form is used only when nothing has been
                        // remembered yet. After the first successful prompt, the user's previous
                        // choice wins for the rest of this instance's life.
                        _lastProfileForm = string.IsNullOrEmpty(_lastProfileForm) ? profileForm : _lastProfileForm;
                            
                        // A pending imported document overrides the remembered location, but only
                        // when both its ID and name are set.
                        if (!string.IsNullOrEmpty(_connection.LastImportDocumentId) && !string.IsNullOrEmpty(_connection.LastImportDocumentName))
                        {
                            PluginLogger.LogInfoNormal("Setting location to last imported document Id");
                            _lastLocationId = _connection.LastImportDocumentId;
                            _lastLocationName = _connection.LastImportDocumentName;
                        }

                        // The four values are passed by ref, so the user's selections are written
                        // back into the _last fields and become the defaults for the next prompt.
                        saveResult = _connection.EDocs.ShowSelectLocationForm(ref _lastLocationName, ref _lastLocationId, ref _lastLibraryName, ref _lastProfileForm);

                        // This branch treats 1 (OK) from the location form as a completed selection, 0
                        // as the form being closed, and anything else as an error.
                        if (saveResult == 1)
                        {
                            // The library chosen in the form is made current before saving, so the
                            // save goes to that library.
                            _connection.EDocs.ChangeCurrentLibrary(_lastLibraryName);

                            // Save profile form name as global so this profile form remains while the eScan session continues
                            profileForm = _lastProfileForm;

                            // Example: if the last import was document "123" and the user keeps
                            // that as the location, selectedDocId is "123", the branch below saves
                            // a new version of it, and documentId becomes "123".
                            string selectedDocId = _lastLocationId;

                            if (_connection.LastImportDocumentId == selectedDocId)
                            {
                                // In the versioning path docname, typeId, storage and the UDF
                                // arrays are not passed, so the last imported document's name is
                                // used.
                                saveResult = _connection.EDocs.SaveVersionUsingProfileForm(_connection.EDocsBuild, document_path, hideProfile, _connection.LastImportDocumentId, _connection.LastImportDocumentName, profileForm, applicationId, authorId, typistId);
                                documentId = _connection.LastImportDocumentId;
                            }
                            else
                            {
                                // Any other location gets a new document saved into it, and the
                                // save call sets documentId through its out argument.
                                saveResult = _connection.EDocs.SaveDocumentUsingProfileForm(_connection.EDocsBuild, document_path, hideProfile, selectedDocId, docname, profileForm, applicationId, authorId, typeId, typistId, storage, udfNames, udfValues, out documentId);
                            }
                        }
                        else if (saveResult == 0)
                        {
                            // A closed form leaves saveResult at 0, so the clean-up and ID
                            // publishing below are skipped.
                            PluginLogger.LogInfoNormal("Select location form was closed. Exiting IOutput_OutputDocument code");
                        }
                        else
                        {
                            // For any code other than 0 or 1, saveResult is returned unchanged
                            // after this log entry.
                            PluginLogger.LogErrorSevere("Error in OuptuDocumentL: Unable to select location.");
                        }
                    }
                    else
                    {
                        // No prompt required. Save using configurable fields.
                        PluginLogger.LogInfoNormal("Not prompting for location");
                        // An empty location ID is passed when no prompt is shown, with the
                        // configured profile form and fields used as they are.
                        saveResult = _connection.EDocs.SaveDocumentUsingProfileForm(_connection.EDocsBuild, document_path, hideProfile, string.Empty, docname, profileForm, applicationId, authorId, typeId, typistId, storage, udfNames, udfValues, out documentId);
                    } 

                    // After a 1 (OK) result the last import details are cleared, so the next prompt
                    // does not default to this document again. The new document ID is then
                    // published on the connection.
                    if (saveResult == 1)
                    {
                        // Reset last important document ID
                        _connection.LastImportDocumentId = string.Empty;
                        _connection.LastImportDocumentName = string.Empty;
                        // On any result other than 1, LastDocumentId stays empty from the reset at
                        // the start of this method.
                        _connection.LastDocumentId = documentId; // Set this value for output processing
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing, placeholder replacement or the eDocs calls are logged
                // and turned into -1.
                PluginLogger.LogException(ex);
                saveResult = -1;
            }

            // 1 only when the final eDocs call returned 1. Any other code comes straight from the
            // location form or save call.
            return saveResult;
        }

        /// <summary>
        /// Parameters to be used to gather (or pass) the required information in the output plugin
        /// </summary>
        public UserConfigurableParameter[] OutputParameters
        {
            // The array is built once in the constructor and returned as is on each get.
            get { return _outParameters; }
        }

        # endregion
    }
}
