/*
 * Gives a host application a DocuShare output step through IOutput. The constructor builds a fixed
 * list of configurable parameters: object type, default collection, an auto-save flag, and three
 * custom fields, each with a name, type, default values, max length and mandatory flag. The host
 * reads that list through OutputParameters and calls EditCustomParameter when a user wants to pick
 * the object type or collection from the live server. It calls OutputDocument with the filled-in
 * values, which LoadOutputOptions and FieldTypeToPropertyType turn into an OutputDocumentOptions
 * for OutputDocument_Form. Both calls need the shared Connection to be connected and report
 * NOT_CONNECTED otherwise.
 */
namespace DocuSharePlugin
{
    using System;
    using System.Windows.Forms;
    using DocuSharePlugin.Forms;
    using PriraTor.PluginUtils.Common;
    using PriraTor.Interfaces;

    class Output_Class : IOutput
    {
        #region Constants

        /// <summary>
        /// Parameter IDs are the keys that tie the constructor's definitions to the switch cases in
        /// EditCustomParameter and LoadOutputOptions, so renaming one here changes all three places
        /// at once.
        /// </summary>
        private const string PARAM_ID_OBJECT_TYPE = "ObjectType";
        private const string PARAM_ID_DEFAULT_COLLECTION = "DefaultCollection";

        private const string PARAM_ID_AUTO_SAVE = "AutoSaveDocument";

        /// <summary>
        /// Each custom field slot uses five IDs that differ only by the trailing digit.
        /// LoadOutputOptions routes them by that digit to CustomField1, CustomField2 or
        /// CustomField3.
        /// </summary>
        private const string PARAM_ID_FIELD_NAME1 = "CustomFieldName1";
        private const string PARAM_ID_FIELD_TYPE1 = "CustomFieldType1";
        private const string PARAM_ID_FIELD_VALUE1 = "CustomFieldDefaultValues1";
        private const string PARAM_ID_FIELD_MAXLENGTH1 = "CustomFieldMaxLength1";
        private const string PARAM_ID_FIELD_MANDATORY1 = "CustomFieldMandatory1";

        private const string PARAM_ID_FIELD_NAME2 = "CustomFieldName2";
        private const string PARAM_ID_FIELD_TYPE2 = "CustomFieldType2";
        private const string PARAM_ID_FIELD_VALUE2 = "CustomFieldDefaultValues2";
        private const string PARAM_ID_FIELD_MAXLENGTH2 = "CustomFieldMaxLength2";
        private const string PARAM_ID_FIELD_MANDATORY2 = "CustomFieldMandatory2";

        private const string PARAM_ID_FIELD_NAME3 = "CustomFieldName3";
        private const string PARAM_ID_FIELD_TYPE3 = "CustomFieldType3";
        private const string PARAM_ID_FIELD_VALUE3 = "CustomFieldDefaultValues3";
        private const string PARAM_ID_FIELD_MAXLENGTH3 = "CustomFieldMaxLength3";
        private const string PARAM_ID_FIELD_MANDATORY3 = "CustomFieldMandatory3";

        /// <summary>
        /// The type names are the lookup choices shown to the user, and FieldTypeToPropertyType
        /// must have a case for each one, or loading options throws.
        /// </summary>
        private const string FIELD_TYPE_BOOLEAN = "Boolean";
        private const string FIELD_TYPE_CURRENCY = "Currency";
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_EMAIL = "Email";
        private const string FIELD_TYPE_FLOAT = "Float";
        private const string FIELD_TYPE_INTEGER = "Integer";
        private const string FIELD_TYPE_MENU = "Menu";
        private const string FIELD_TYPE_STRING = "String";
        private const string FIELD_TYPE_URL = "URL";

        /// <summary>
        /// A checkbox-style lookup counts as true only when its stored value equals CHECKED_VALUE
        /// exactly. Any other text, including null, reads as false.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBoxUnchecked";

        /// <summary>
        /// These are instance fields rather than constants because C# only passes variables by ref,
        /// and CreateLookupParameter takes the option list by ref. The order here is the order of
        /// choices offered for each custom field type.
        /// </summary>
        private string[] FIELD_TYPE_OPTIONS = new string[] { FIELD_TYPE_STRING, FIELD_TYPE_INTEGER, FIELD_TYPE_CURRENCY, 
                                                             FIELD_TYPE_FLOAT, FIELD_TYPE_BOOLEAN, FIELD_TYPE_DATE,
                                                             FIELD_TYPE_EMAIL, FIELD_TYPE_URL, FIELD_TYPE_MENU };

        private string[] CHECKBOX_VALUES = new string[] { CHECKED_VALUE, UNCHECKED_VALUE };

        #endregion

        /// <summary>
        /// Private variables
        /// </summary>
        #region Private Variables

        private readonly Connection _connection; //!< Private reference to the connection object
        /// <summary>
        /// Starts as null and is passed by ref to every AddParameter call in the constructor, so
        /// the array it ends up holding comes from those calls in that order.
        /// </summary>
        private UserConfigurableParameter[] _outputParameters = null; //!< Array that defines the configurable params for output plugin

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        #region Constructor

        /// <summary>
        /// Constructor method for Output_Class
        /// </summary>
        /// <param name="connection">Reference to the connection object</param>
        internal Output_Class(Connection connection)
        {
            // The same Connection is shared by both public methods: they read its connection
            // state, logger, settings and DocuShare client, and OutputDocument writes its
            // LastDocumentHandle.
            _connection = connection;

            // add common output parameters
            Helper eze_helper = new Helper();

            // Object type
            UserConfigurableParameter newParam = eze_helper.CreateParameter(PARAM_ID_OBJECT_TYPE, "Object Type", ParameterType.Text, "Document", "Enter the type of DocuShare object (e.g. Document , or a custom object like Mortgage or Invoices)", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            // DefaultCollection
            newParam = eze_helper.CreateParameter(PARAM_ID_DEFAULT_COLLECTION, "Default Collection", ParameterType.Text, "", "Enter the collection details as \"Collection Name -cf Handle Number\" (e.g. Test -cf 20)", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            // AutoSaveDocument
            newParam = eze_helper.CreateLookupParameter(PARAM_ID_AUTO_SAVE, "Auto Save Document", ParameterType.Lookup, UNCHECKED_VALUE, "Check to automatically save documents into DocuShare using the default values", ref CHECKBOX_VALUES, false);
            // Auto save defaults to the unchecked value, so LoadOutputOptions yields false until
            // the user checks it.
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            // custom property field 1
            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_NAME1, "Custom Field 1: Name", ParameterType.String, "", "Enter a custom field name here. Note that field names are case-sensitive.", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            // Every custom field type defaults to String. Whatever value is stored later must be
            // one of FIELD_TYPE_OPTIONS for FieldTypeToPropertyType to accept it.
            newParam = eze_helper.CreateLookupParameter(PARAM_ID_FIELD_TYPE1, "Custom Field 1: Type", ParameterType.Lookup, FIELD_TYPE_STRING, "Choose the custom field type", ref FIELD_TYPE_OPTIONS, false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            // Several default values are entered in one string separated by semicolons;
            // LoadOutputOptions splits them.
            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_VALUE1, "Custom Field 1: Default Values", ParameterType.String, "", "Enter value or a list of values", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            // The default "0" is a string, and LoadOutputOptions parses it with int.Parse, so the
            // stored value must stay a whole number.
            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_MAXLENGTH1, "Custom Field 1: Max Length", ParameterType.Int, "0", "Enter the maximum length of the custom field value here", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateLookupParameter(PARAM_ID_FIELD_MANDATORY1, "Custom Field 1: Mandatory", ParameterType.Lookup, UNCHECKED_VALUE, "Check to make this custom field mandatory", ref CHECKBOX_VALUES, false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);


            // custom property field 2
            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_NAME2, "Custom Field 2: Name", ParameterType.String, "", "Enter a custom field name here. Note that field names are case-sensitive.", false);
            // Fields 2 and 3 repeat field 1's definitions with their own IDs. Adding a fourth slot
            // would need new IDs, new definitions here, new cases in LoadOutputOptions and a
            // CustomField4 on the options type.
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateLookupParameter(PARAM_ID_FIELD_TYPE2, "Custom Field 2: Type", ParameterType.Lookup, FIELD_TYPE_STRING, "Choose the custom field type", ref FIELD_TYPE_OPTIONS, false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_VALUE2, "Custom Field 2: Default Value", ParameterType.String, "", "Enter value or a list of values", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_MAXLENGTH2, "Custom Field 2: Max Length", ParameterType.Int, "0", "Enter the maximum length of the custom field value here", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateLookupParameter(PARAM_ID_FIELD_MANDATORY2, "Custom Field 2: Mandatory", ParameterType.Lookup, UNCHECKED_VALUE, "Check to make this custom field mandatory", ref CHECKBOX_VALUES, false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            // custom property field 3
            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_NAME3, "Custom Field 3: Name", ParameterType.String, "", "Enter a custom field name here. Note that field names are case-sensitive.", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateLookupParameter(PARAM_ID_FIELD_TYPE3, "Custom Field 3: Type", ParameterType.Lookup, FIELD_TYPE_STRING, "Choose the custom field type", ref FIELD_TYPE_OPTIONS, false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_VALUE3, "Custom Field 3: Default Values", ParameterType.String, "", "Enter value or a list of values", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateParameter(PARAM_ID_FIELD_MAXLENGTH3, "Custom Field 3: Max Length", ParameterType.Int, "0", "Enter the maximum length of the custom field value here", false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);

            newParam = eze_helper.CreateLookupParameter(PARAM_ID_FIELD_MANDATORY3, "Custom Field 3: Mandatory", ParameterType.Lookup, UNCHECKED_VALUE, "Check to make this custom field mandatory", ref CHECKBOX_VALUES, false);
            eze_helper.AddParameter(ref _outputParameters, ref newParam);
        }

        #endregion

        /// <summary>
        /// Public interface functions
        /// </summary>
        #region Public Interface Functions

        /// <summary>
        /// This method is called to edit a parameter value that requires some customdisplay before being edited
        /// eg:  for a parameter that is a multiple selection from a list of values, stored in a DB perhaps.
        /// </summary>
        /// <param name="parameter_id">The parameter_id of the selected parameter</param>
        /// <param name="output_parameters">Array holding the current configuration</param>
        /// <param name="value_out">The string value returned from right click edit</param>
        /// <returns>Returns indication if the parameter was changed (See RightClickEditResult enum for possible return values)</returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            // Without a connection there is no server to list classes or collections from, so the
            // host gets NOT_CONNECTED and no dialog is shown.
            if (!_connection.IsConnected)
            {
                _connection.PluginLogger.LogInfoNormal("Requesting connection");
                return ((int)RightClickEditResult.NOT_CONNECTED);
            }

            // Stays NOTHING_SELECTED for any parameter ID other than object type or default
            // collection, for a failed class-name lookup, and for a dialog closed without OK.
            int changeMade = (int)RightClickEditResult.NOTHING_SELECTED;

            try
            {
                switch (parameter_id)
                {
                    // Offers the server's custom class names plus the built-in "Document" type. If
                    // GetCustomClassNames returns false, no list is shown and the result stays
                    // NOTHING_SELECTED.
                    case PARAM_ID_OBJECT_TYPE:
                        string[] items = null;
                        if (_connection.DocuShare.GetCustomClassNames(out items, ""))
                        {
                            // add "Document"
                            Array.Resize(ref items, items.Length + 1);
                            // After the resize, the upper bound is the new last slot. For example,
                            // two class names grow to three entries, and "Document" lands at index
                            // 2, after the custom names.
                            items[items.GetUpperBound(0)] = "Document";

                            using (ChooseFromList_Form dlg = new ChooseFromList_Form(_connection.PluginSettings, _connection.PluginLogger))
                            {
                                _connection.PluginLogger.LogInfoNormal("Showing ChooseFormList_Form");

                                // value_out is passed on by ref, so the form can write the chosen
                                // type straight into the caller's variable. Only an OK result is
                                // reported to the host as an edit.
                                DialogResult result = dlg.ShowForm(SettingStores.PluginJob, "Choose Document Type", items, true, ref value_out);

                                if (result == DialogResult.OK)
                                {
                                    changeMade = (int)RightClickEditResult.EDIT_MADE;
                                }
                            }
                        }
                        break;

                    // The browse form is set up to let the user select but not create collections,
                    // and to return just the selected object.
                    case PARAM_ID_DEFAULT_COLLECTION:
                        BrowseCollectionsParams eparams = new BrowseCollectionsParams();
                        eparams.FormCaption = "Select Default Collection";
                        eparams.CanSelectCollections = true;
                        eparams.CanCreateCollections = false; // Defaults to False
                        eparams.SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly;

                        using (BrowseCollections_Form eform = new BrowseCollections_Form(_connection.PluginSettings, _connection.PluginLogger))
                        {
                            _connection.PluginLogger.LogInfoNormal("Showing BrowseCollections_Form");

                            DialogResult result = eform.ShowDialog(SettingStores.PluginJob, _connection.DocuShare, eparams);

                            if (result == DialogResult.OK)
                            {
                                _connection.PluginLogger.LogInfoNormal("Item returned = " + eform.SelectedItem.Handle);
                                // Builds the stored value with GetHandleString and the "-cf"
                                // marker, which matches the "Name -cf Handle" format the
                                // parameter's help text asks users to type by hand.
                                value_out = eform.SelectedItem.GetHandleString("-cf", true);

                                changeMade = (int)RightClickEditResult.EDIT_MADE;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the server calls or the forms is logged, shown to the user
                // and turned into EDIT_FAILURE, so it never reaches the host.
                _connection.PluginLogger.LogException(ex);
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                changeMade = (int)RightClickEditResult.EDIT_FAILURE;
            }

            return changeMade;
        }

        /// <summary>
        /// This method is called to output the document
        /// </summary>
        /// <param name="document_path">Full path and filename of document to be output</param>
        /// <param name="output_parameters">Array holding the current configuration</param>
        /// <param name="previous_document_reference">Holds any document reference generated by this class or another output module prior to this one</param>
        /// <returns>Returns success or otherwise of method</returns>
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            // Returns before reading any options, so an unconnected call cannot prompt the user or
            // fail on a bad parameter value.
            if (!_connection.IsConnected)
            {
                _connection.PluginLogger.LogInfoNormal("Requesting connection");
                return ((int)OutputResults.NOT_CONNECTED);
            }

            _connection.PluginLogger.LogInfoNormal("Loading output settings");
            // Options are parsed before any prompt or form appears. A bad max length or an unknown
            // field type throws out of this method, because there is no catch here.
            OutputDocumentOptions options = LoadOutputOptions(output_parameters);

            bool isExistingDocument = false;
            // A non-empty previous reference means another step produced a document reference
            // before this one. Only then is the user asked whether to add a new version to it.
            if (!String.IsNullOrEmpty(previous_document_reference))
            {
                string message = "Do you want to save this as a new version of the document you just imported from DocuShare? (Yes, or No to save as a new document)";
                // Yes means a new version of the referenced document and No means a separate new
                // document. The flag and the reference both go to the form, which decides how to
                // save.
                isExistingDocument = (MessageBox.Show(message, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
            }

            using (OutputDocument_Form dlg = new OutputDocument_Form(_connection.PluginSettings, _connection.PluginLogger))
            {
                string newDocHandle = "";
                _connection.PluginLogger.LogInfoNormal("Showing OutputDocument_Form");

                // The form does the DocuShare work with the loaded options. It returns the new
                // document's handle through newDocHandle, which starts as an empty string.
                DialogResult result = dlg.ShowForm(SettingStores.PluginJob, _connection.DocuShare, options, document_path, isExistingDocument, previous_document_reference, out newDocHandle);

                if (result == DialogResult.OK)
                {
                    _connection.PluginLogger.LogInfoDetail("Returned handle = " + newDocHandle);
                    // The handle is kept on the shared connection only after an OK result, so a
                    // cancelled save leaves the previous LastDocumentHandle in place.
                    _connection.LastDocumentHandle = newDocHandle;

                    return ((int)OutputResults.SUCCESS);
                }
                else
                {
                    // Any result other than OK, not just Cancel, is reported as CANCEL.
                    return ((int)OutputResults.CANCEL);
                }
            }
        }

        /// <summary>
        /// Turns the flat parameter array into an options object by matching each parameter's ID.
        /// IDs with no case are ignored, and anything absent from the array keeps the options
        /// type's own default.
        /// </summary>
        private static OutputDocumentOptions LoadOutputOptions(UserConfigurableParameter[] output_parameters)
        {
            OutputDocumentOptions options = new OutputDocumentOptions();

            // The three field objects are created before the loop so that each field case can set
            // members on them, whatever order the parameters arrive in.
            options.CustomField1 = new OutputFieldOptions();
            options.CustomField2 = new OutputFieldOptions();
            options.CustomField3 = new OutputFieldOptions();

            foreach (UserConfigurableParameter param in output_parameters)
            {
                switch (param.ID)
                {
                    case PARAM_ID_OBJECT_TYPE:
                        options.ObjectType = param.Value;
                        break;
                    case PARAM_ID_DEFAULT_COLLECTION:
                        options.DefaultCollection = param.Value;
                        break;
                    case PARAM_ID_AUTO_SAVE:
                        // True only for an exact match with CHECKED_VALUE.
                        options.AutoSaveDocument = (param.Value == CHECKED_VALUE);
                        break;
                    case PARAM_ID_FIELD_NAME1:
                        options.CustomField1.FieldName = param.Value;
                        break;
                    case PARAM_ID_FIELD_TYPE1:
                        // Converts the stored type name to the DocuShare property type; a name
                        // outside FIELD_TYPE_OPTIONS throws here.
                        options.CustomField1.FieldType = FieldTypeToPropertyType(param.Value);
                        break;
                    case PARAM_ID_FIELD_VALUE1:
                        // Null becomes an empty string, and empty pieces are dropped. For example,
                        // "A;;B;" gives { "A", "B" }, and null or "" gives an empty array.
                        options.CustomField1.DefaultValues = (param.Value ?? "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        break;
                    case PARAM_ID_FIELD_MAXLENGTH1:
                        // int.Parse throws on null or non-numeric text, for example "", and that
                        // exception leaves LoadOutputOptions and OutputDocument.
                        options.CustomField1.MaxLength = int.Parse(param.Value);
                        break;
                    case PARAM_ID_FIELD_MANDATORY1:
                        options.CustomField1.Mandatory = (param.Value == CHECKED_VALUE);
                        break;
                    case PARAM_ID_FIELD_NAME2:
                        options.CustomField2.FieldName = param.Value;
                        break;
                    case PARAM_ID_FIELD_TYPE2:
                        options.CustomField2.FieldType = FieldTypeToPropertyType(param.Value);
                        break;
                    case PARAM_ID_FIELD_VALUE2:
                        options.CustomField2.DefaultValues = (param.Value ?? "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        break;
                    case PARAM_ID_FIELD_MAXLENGTH2:
                        options.CustomField2.MaxLength = int.Parse(param.Value);
                        break;
                    case PARAM_ID_FIELD_MANDATORY2:
                        options.CustomField2.Mandatory = (param.Value == CHECKED_VALUE);
                        break;
                    case PARAM_ID_FIELD_NAME3:
                        options.CustomField3.FieldName = param.Value;
                        break;
                    case PARAM_ID_FIELD_TYPE3:
                        options.CustomField3.FieldType = FieldTypeToPropertyType(param.Value);
                        break;
                    case PARAM_ID_FIELD_VALUE3:
                        options.CustomField3.DefaultValues = (param.Value ?? "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        break;
                    case PARAM_ID_FIELD_MAXLENGTH3:
                        options.CustomField3.MaxLength = int.Parse(param.Value);
                        break;
                    case PARAM_ID_FIELD_MANDATORY3:
                        options.CustomField3.Mandatory = (param.Value == CHECKED_VALUE);
                        break;
                }
            }

            // Returned with all three custom field objects set, even when no field parameters were
            // found, so callers can read CustomField1 to CustomField3 without a null check.
            return options;
        }

        /// <summary>
        /// This method is used to return the configurable parameters.
        /// </summary>
        /// <remarks>
        /// This is how you create configurable parameters that this plugin will carry with it.
        /// (NOTE: It is not the value set by the user, this is just an array to define the Paramter name and requirements, it is the ouside applications
        /// that sets the default value and then passed back in to this plugin in the OutputDocument function.
        /// </remarks>
        public UserConfigurableParameter[] OutputParameters
        {
            // Returns the array built once in the constructor. The host fills in the values and
            // passes them back to EditCustomParameter and OutputDocument.
            get { return _outputParameters; }
        }

        #endregion

        /// <summary>
        /// Maps each name in FIELD_TYPE_OPTIONS one-to-one to a DocuShare property type. The match
        /// is an exact, case-sensitive string comparison, so "string" is not "String".
        /// </summary>
        private static DocuSharePlugin.DocuShare.PropertyTypes FieldTypeToPropertyType(string field_type)
        {
            switch (field_type)
            {
                case FIELD_TYPE_BOOLEAN:
                    return DocuShare.PropertyTypes.Boolean;

                case FIELD_TYPE_CURRENCY:
                    return DocuShare.PropertyTypes.Currency;

                case FIELD_TYPE_DATE:
                    return DocuShare.PropertyTypes.Date;

                case FIELD_TYPE_EMAIL:
                    return DocuShare.PropertyTypes.Email;

                case FIELD_TYPE_FLOAT:
                    return DocuShare.PropertyTypes.Float;

                case FIELD_TYPE_INTEGER:
                    return DocuShare.PropertyTypes.Integer;

                case FIELD_TYPE_MENU:
                    return DocuShare.PropertyTypes.Menu;

                case FIELD_TYPE_STRING:
                    return DocuShare.PropertyTypes.String;

                case FIELD_TYPE_URL:
                    return DocuShare.PropertyTypes.Url;

                default:
                    // Reached for null, an empty string or any name without a case above. The
                    // exception is not caught in LoadOutputOptions, so a single bad type makes the
                    // whole output call fail.
                    throw new Exception("Field type is not supported");
            }
        }
    }
}
