/*
 * Lets the user fill one index field of the host by picking a value from the server through the
 * plug-in's dialogs. The constructor builds the configurable parameters the host shows for a
 * field. The host hands their values back to BrowseField, which reads them by ID, picks a branch
 * from the browse method and writes the result into values_out[0]. EditCustomParameter serves the
 * lookup field and default path settings with their own choosers. BrowseField and
 * EditCustomParameter first check _connection.Connected, and every form is given the shared
 * Connection_Class. Results are plain strings joined with "::", "||", "," or " ||| ", and some are
 * split again on the next browse.
 */
using System;
using System.Collections.Generic;
using DorsaRix.Interfaces;
using PriraTor.Plugins.DorsaRix.Forms;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using PriraTor.Interfaces;
using IXLogging = DorsaRix.Interfaces.ILogging;

namespace PriraTor.Plugins.DorsaRix
{
    //KFI plugin interface
    internal class KFI_Class : PriraTor.Interfaces.IKFI
    {
        //KFI plugin parameters
        #region Parameters
        private PriraTor.Interfaces.UserConfigurableParameter[] _parameters=null;
        /// <summary>
        /// KFI handler. It fills one index field by browsing server folders, files, lookups,
        /// workflows, document types or associations.
        /// </summary>
        private Connection_Class _connection;
        /// <summary>
        /// IDs that tie the parameters created in the constructor to the values read back in
        /// BrowseField and EditCustomParameter. If an ID here and the stored parameter differ, the
        /// matching case never fires and that setting keeps its local default.
        /// </summary>
        private const string PARAM_ID_BROWSE_TYPE = "browse type";
        private const string PARAM_ID_LOOKUP_FIELD = "lookup field";
        private const string PARAM_ID_DEFAULT_PATH = "default path";
        private const string PARAM_ID_RETURN_ALL_COLUMNS = "return all columns";

        /// <summary>
        /// Option strings for the browse method combo. BrowseField switches on the stored value
        /// with exact, case-sensitive matches, so a stored "folder" would match no branch.
        /// </summary>
        private const string BROWSE_TYPE_OPTION_LOOKUP = "Lookup";
        private const string BROWSE_TYPE_OPTION_FOLDER = "Folder";
        private const string BROWSE_TYPE_OPTION_FILE = "File";
        private const string BROWSE_TYPE_OPTION_WORKFLOW = "Workflow";
        private const string BROWSE_TYPE_OPTION_DOCUMENT_TYPE = "Document Type";
        private const string BROWSE_TYPE_OPTION_ASSOCIATIONS = "Associations";
        /// <summary>
        /// Separates the parts of the lookup field setting, the document type value and the
        /// workflow result.
        /// </summary>
        private const string LOOKUP_VALUE_DELIMITER = "::";

        /// <summary>
        /// The checkbox is modelled as a combo with these two strings. Only an exact match with
        /// CHECKED_VALUE counts as checked.
        /// </summary>
        private string[] CHECKBOX_VALUES = new string[2] { "CheckBox:Checked", "CheckBoxUnchecked" };
        private const string CHECKED_VALUE = "CheckBox:Checked";
        /// <summary>
        /// Default stored value of the return-all-columns parameter, set in the constructor.
        /// </summary>
        private const string UNCHECKED_VALUE = "CheckBoxUnchecked";

        #endregion

        /// <summary>
        /// Builds the parameter set once per instance. FieldBrowseParameters later returns the
        /// array built here.
        /// </summary>
        internal KFI_Class(Connection_Class connection)
        {
            _connection = connection;
            //Set up KFI properties
            _parameters = null;           
            
            // _parameters starts as null and is passed by ref to each AddParameter call, and this
            // is how the four parameters end up in the one array.
            PriraTor.Interfaces.Helper helper = new PriraTor.Interfaces.Helper();
            PriraTor.Interfaces.UserConfigurableParameter confPara;
            // The browse method defaults to Folder. The lookup list order sets the order in the
            // combo.
            confPara = helper.CreateParameter(PARAM_ID_BROWSE_TYPE, "Browse Method", PriraTor.Interfaces.ParameterType.Combo, BROWSE_TYPE_OPTION_FOLDER, "", false);
            confPara.LookupValues = new string[] { BROWSE_TYPE_OPTION_FOLDER, 
                                                   BROWSE_TYPE_OPTION_FILE,
                                                   BROWSE_TYPE_OPTION_LOOKUP,
                                                   BROWSE_TYPE_OPTION_WORKFLOW,
                                                   BROWSE_TYPE_OPTION_DOCUMENT_TYPE,
                                                   BROWSE_TYPE_OPTION_ASSOCIATIONS};
            helper.AddParameter(ref _parameters, ref confPara);

            // Its value is expected as "column::lookupId". EditCustomParameter's lookup field
            // branch supplies it from the lookup field chooser.
            confPara = helper.CreateParameter(PARAM_ID_LOOKUP_FIELD, "Lookup Field", PriraTor.Interfaces.ParameterType.BrowseField, "", "The lookup/combo field to browse", false);
            helper.AddParameter(ref _parameters, ref confPara);


            // Used as the chooser root for folder, file and association browsing, and as the
            // domain or folder path for workflows.
            confPara = helper.CreateParameter(PARAM_ID_DEFAULT_PATH, "Default Path", PriraTor.Interfaces.ParameterType.SharepointBrowse, "", "Sets the Root folder of the Browse Folder dialog.", false);
            helper.AddParameter(ref _parameters, ref confPara);
            
            // Built as a lookup combo over CHECKBOX_VALUES, which is passed by ref, with the
            // unchecked string as its default.
            confPara = helper.CreateLookupParameter(PARAM_ID_RETURN_ALL_COLUMNS, "Return All Columns From Lookup", 
                                        PriraTor.Interfaces.ParameterType.Combo, 
                                        UNCHECKED_VALUE, "Returns all columns for a specified lookup, rather than a single value.", 
                                        ref CHECKBOX_VALUES, false);
            helper.AddParameter(ref _parameters, ref confPara);
        }

        //Called when user presses F8 or clicks browse button.
        public int BrowseField(ref PriraTor.Interfaces.UserConfigurableParameter[] field_parameters, ref string[] values_out, ref string[] hidden_values_out)
        {
            // Checked before anything else, so no dialog is shown without a server connection.
            if (!_connection.Connected)
                return (int)PriraTor.Interfaces.Results.ConnectionError;

            //Extract parameters
            string browseMethod = "";
            string defaultPath = "";
            string lookupField = "";
            bool returnAllColumns = false;

            // Result codes: 1 when a value was written, 0 when the user cancelled or nothing
            // matched, and -1 or a host Results code on error. The branches index values_out[0],
            // so the host must pass an array with at least one element.
            int iRetVal = 0;

            // Each parameter is matched by ID. A parameter missing from the array leaves its local
            // at the default above, and if an ID appears twice the later value wins.
            foreach (PriraTor.Interfaces.UserConfigurableParameter param in field_parameters)
            {
                switch (param.ID)
                {
                    case PARAM_ID_BROWSE_TYPE:
                        browseMethod = param.Value;
                        break;

                    case PARAM_ID_DEFAULT_PATH:
                        // Only the default path is run through placeholder replacement. The other
                        // parameters are used as stored.
                        defaultPath = _connection.PluginSettings.ReplacePlaceholders(param.Value, true, false, false);
                        break;

                    case PARAM_ID_LOOKUP_FIELD:
                        lookupField = param.Value;
                        break;


                    case PARAM_ID_RETURN_ALL_COLUMNS:
                        // Example: "CheckBox:Checked" gives true. UNCHECKED_VALUE, an empty value
                        // or any other text gives false.
                        returnAllColumns = param.Value == CHECKED_VALUE;
                        break;
                }
            }


            // An unknown or empty browse method matches no case, so the method returns 0 and
            // leaves the values untouched.
            switch (browseMethod)
            {
                // Folder branch: only folders can be picked, starting at the placeholder-resolved
                // default path. On OK the selected path becomes the field value.
                case BROWSE_TYPE_OPTION_FOLDER:
                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolderProperties_Struct selectorOptions;
                    selectorOptions.CanSelectDocument = false;
                    selectorOptions.CanSelectFolder = true;
                    selectorOptions.FilterFileTypes = null;
                    selectorOptions.RootFolderPath = defaultPath;
                    selectorOptions.ForAssociations = false;

                    _connection.PluginLogger.LogInfoDetail("Default Path = " + defaultPath);

                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form chooseForm = new PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form(_connection.IXConnector, selectorOptions, _connection);
                    // Cancel leaves iRetVal at 0 and values_out untouched.
                    if (chooseForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        values_out[0] = chooseForm.SelectedPath;
                        iRetVal = 1;
                    }
                    chooseForm.Dispose();
                    break;

                // Uses the same chooser as the folder branch but for documents only, with no
                // extension filter.
                case BROWSE_TYPE_OPTION_FILE:
                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolderProperties_Struct docSelectorOptions;
                    docSelectorOptions.CanSelectDocument = true;
                    docSelectorOptions.CanSelectFolder = false;
                    docSelectorOptions.FilterFileTypes = null;
                    docSelectorOptions.RootFolderPath = defaultPath;
                    docSelectorOptions.ForAssociations = false;

                    _connection.PluginLogger.LogInfoDetail("Searching for file from Default Path = " + defaultPath);

                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form chooseDocumentForm = new PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form(_connection.IXConnector, docSelectorOptions, _connection);
                    if (chooseDocumentForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        values_out[0] = chooseDocumentForm.SelectedPath;
                        iRetVal = 1;
                    }
                    chooseDocumentForm.Dispose();
                    break;

                case BROWSE_TYPE_OPTION_LOOKUP:

                    _connection.PluginLogger.LogInfoDetail("Lookup ID = " + lookupField);

                    // The lookup field has the form "column::lookupId", for example "Name::12"
                    // gives column "Name" and id "12". Text after a second "::" is ignored.
                    string[] lookupArray = lookupField.Split(new string[] { LOOKUP_VALUE_DELIMITER }, StringSplitOptions.None);
                    // An empty lookup field splits into one empty element, so it is rejected here
                    // too. The field value then stays as it was.
                    if (lookupArray.Length < 2)
                    {
                        _connection.PluginLogger.LogUserErrorMessage("KFI Lookup field value of " + lookupField + " is invalid!");
                        iRetVal = -1;
                        break; 
                    }

                    string columnName = lookupArray[0];
                    string lookupId = lookupArray[1];

                    // A field filled earlier with all columns holds "a||b||c". Only the first
                    // column is used to preselect the matching row.
                    string fieldValue = values_out[0] == null ? "" : values_out[0];
                    if (fieldValue.Contains("||"))
                        fieldValue = fieldValue.Split(new string[] { "||" }, StringSplitOptions.None)[0];

                    // Disposed in finally, so it is released whether the dialog succeeds, is
                    // cancelled or throws.
                    Forms.LookupList_Form lookupList = new Forms.LookupList_Form(_connection);
                    try
                    {
                        System.Windows.Forms.ColumnHeader[] columns;
                        string[] returnedValue;
                        int returnedColumn;

                        // The form is given the lookup id, the column name and the current value.
                        // It returns every column of the chosen row in returnedValue, and in
                        // returnedColumn the index of the sub item used as the single value.
                        if (lookupList.ShowDialog("List of values for field: " + columnName, lookupId, columnName, fieldValue, out columns, out returnedValue, out returnedColumn) == System.Windows.Forms.DialogResult.OK)
                        {
                            if (returnAllColumns)
                            {
                                // With all columns, the values are joined with "||", which matches
                                // the split above on the next browse. Tabs and newlines become
                                // spaces so the field stays on one line.
                                values_out[0] = RemoveInvalidCharacters(string.Join("||", returnedValue));
                            }
                            else
                            {
                                // Single-value mode takes only the text of sub item returnedColumn
                                // from the selected row.
                                values_out[0] = RemoveInvalidCharacters(lookupList.SelectedItem.SubItems[returnedColumn].Text);
                            }

                            iRetVal = 1;
                        }
                        else
                        {
                            _connection.PluginLogger.LogInfoNormal("No lookup values returned");
                            iRetVal = 0;
                        }
                    }
                    catch
                    {
                        // Any exception is reported using the connector's last error message. That
                        // message may relate to an earlier call, not to the exception itself.
                        _connection.PluginLogger.LogWarnNormal(_connection.IXConnector.LastErrorMessage);
                        _connection.PluginLogger.LogUserErrorMessage(_connection.IXConnector.LastErrorMessage);
                        iRetVal = (int)PriraTor.Interfaces.Results.FieldError;
                    }
                    finally
                    {
                        if (lookupList != null)
                            lookupList.Dispose();
                    }
                    break;

                case BROWSE_TYPE_OPTION_WORKFLOW:
                    // The ?? guards only the null case. An empty path passes on to the whitespace
                    // check below.
                    defaultPath = defaultPath ?? "";
                    // Backslashes become slashes and outer slashes are trimmed, so "\Dom\Folder\"
                    // becomes "Dom/Folder".
                    defaultPath = defaultPath.Replace("\\", "/");
                    defaultPath = defaultPath.Trim('/');
                    _connection.PluginLogger.LogInfoNormal("Default Path: " + defaultPath);

                    // Returns at once with -1, without going through the final return of iRetVal.
                    if (string.IsNullOrWhiteSpace(defaultPath))
                    {
                        _connection.PluginLogger.LogWarnNormal("Unable to browse workflows, a default path is required");
                        _connection.PluginLogger.LogUserErrorMessage("Unable to browse workflows, a default path is required.");
                        return -1;
                    }
                    FlowDefinition_Class[] flows = null;
                    bool getFlowsResult = false;

                    // A path that still contains "/" is treated as a folder. A single segment is
                    // treated as a domain name.
                    if (defaultPath.Contains("/"))
                    {
                        getFlowsResult = _connection.IXConnector.GetFolderFlows(defaultPath, ref flows, false);
                        // On failure getFlowsResult stays false, so the list below is skipped and
                        // FieldError is returned.
                        if (!getFlowsResult)
                        {
                            _connection.PluginLogger.LogUserErrorMessage("GetFolderFlow Error: " + _connection.IXConnector.LastErrorMessage);
                            iRetVal = (int)PriraTor.Interfaces.Results.FieldError;
                        }
                    }
                    else
                    {
                        getFlowsResult = _connection.IXConnector.GetDomainFlows(defaultPath, ref flows);
                        if (!getFlowsResult)
                        {
                            _connection.PluginLogger.LogUserErrorMessage("GetFolderFlow Error: " + _connection.IXConnector.LastErrorMessage);
                            iRetVal = (int)PriraTor.Interfaces.Results.FieldError;
                        }
                    }
                    

                    // Only reached after the connector call reported success and filled flows.
                    if (getFlowsResult)
                    {
                        //Construct output
                        System.Windows.Forms.ColumnHeader[] flowColumns = new System.Windows.Forms.ColumnHeader[2];
                        flowColumns[0] = new System.Windows.Forms.ColumnHeader();
                        flowColumns[0].Text = "Flow Name";

                        flowColumns[1] = new System.Windows.Forms.ColumnHeader();
                        flowColumns[1].Text = "Flow ID";

                        // The rows follow the order of flows, so the selected row's Index is used
                        // to look up the matching flow definition.
                        ListViewItem[] items = new ListViewItem[flows.Length];
                        for (int i = 0; i < items.Length; i++)
                        {
                            string[] itemSubitems = new string[2];
                            itemSubitems[0] = flows[i].Name;
                            itemSubitems[1] = flows[i].DefinitionID.ToString();

                            items[i] = new ListViewItem(itemSubitems);
                        }

                        // Uses the overload that takes ready-made columns and rows instead of a
                        // lookup id.
                        Forms.LookupList_Form flowList = new Forms.LookupList_Form(_connection);
                        if (flowList.ShowDialog("Workflows", flowColumns, items) == System.Windows.Forms.DialogResult.OK)
                        {
                            // A flow that needs start-up players asks for users and groups before
                            // a value is written.
                            if (flows[flowList.SelectedItem.Index].RequiresStartUpPlayers)
                            {
                                Forms.ChooseMember_Form chooseMemberForm = new ChooseMember_Form(_connection, "Select Workflow User(s)/Group(s)");

                                if (chooseMemberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    CoWorker_Class[] selectedUsers = chooseMemberForm.SelectedCoWorkers;
                                    Group_Class[] selectedGroups = chooseMemberForm.SelectedGroups;

                                    List<string> userIdList = new List<string>();
                                    List<string> groupIdList = new List<string>();

                                    // Only the numeric IDs are kept, turned into strings for
                                    // joining.
                                    foreach (CoWorker_Class userInfo in selectedUsers)
                                        userIdList.Add(userInfo.UserID.ToString());

                                    foreach (Group_Class groupInfo in selectedGroups)
                                        groupIdList.Add(groupInfo.GroupID.ToString());

                                    // Output is "flowId::userIds::groupIds" with comma-separated
                                    // ids, for example "7::3,9::" when no groups are chosen.
                                    values_out[0] = string.Format("{0}::{1}::{2}", flowList.SelectedItem.SubItems[1].Text, string.Join(",", userIdList), string.Join(",", groupIdList));
                                }
                                else
                                {
                                    // Cancelling the player selection clears the field, but the
                                    // method still returns 1.
                                    _connection.PluginLogger.LogWarnSevere("Workflow error: required User not specified");
                                    values_out[0] = "";
                                }
                                chooseMemberForm.Dispose();
                            }
                            else
                            {
                                // A flow without start-up players returns just the Flow ID column,
                                // for example "7".
                                values_out[0] = flowList.SelectedItem.SubItems[1].Text;
                            }
                            iRetVal = 1;
                        }
                        // If the user cancels the workflow list, iRetVal stays 0 and the field is
                        // not changed.
                        flowList.Dispose();
                    }
                    break;

                case BROWSE_TYPE_OPTION_DOCUMENT_TYPE:
                    // A null field value becomes an empty string, so BrowseDocumentType can call
                    // Contains on it.
                    string documentTypeValue = values_out[0] ?? "";

                    int docTypeResult = BrowseDocumentType(ref documentTypeValue);
                    // 0 is logged as a cancel. -1 and FieldError are passed back unchanged,
                    // because BrowseDocumentType has already logged those errors.
                    if (docTypeResult != 1)
                    {
                        if (docTypeResult == 0)
                            _connection.PluginLogger.LogInfoNormal("No document type selected");
                        iRetVal = docTypeResult;
                    }
                    else
                    {
                        // The host's array is replaced by a new single-element array. Any other
                        // elements it held are dropped.
                        values_out = new string[1];
                        values_out[0] = documentTypeValue;
                        iRetVal = 1;
                    }
                    break;

                case BROWSE_TYPE_OPTION_ASSOCIATIONS:
                    // ForAssociations is true only in this branch. The chosen document comes back
                    // as AssociationString rather than SelectedPath.
                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolderProperties_Struct assocOptions;
                    assocOptions.CanSelectDocument = true;
                    assocOptions.CanSelectFolder = false;
                    assocOptions.FilterFileTypes = null;
                    assocOptions.RootFolderPath = defaultPath;
                    assocOptions.ForAssociations = true;
                    _connection.PluginLogger.LogInfoDetail("Searching for files to associate from Default Path = " + defaultPath);

                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form assocDocumentForm = new PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form(_connection.IXConnector, assocOptions, _connection);
                    if (assocDocumentForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // When the field is non-empty, the user chooses to append or overwrite.
                        // Cancel leaves the value unchanged, but the method still returns 1.
                        if (!string.IsNullOrEmpty(values_out[0]))
                        {
                            DialogResult result = MessageBox.Show("Would you like to append this association to the existing list?\n(Yes=Append, No=Overwrite)", "Overwrite?", MessageBoxButtons.YesNoCancel);
                            switch (result)
                            {
                                case DialogResult.Yes:
                                    // Multiple associations are separated by " ||| ".
                                    values_out[0] += " ||| " + assocDocumentForm.AssociationString;
                                    break;

                                case DialogResult.No:
                                    values_out[0] = assocDocumentForm.AssociationString;
                                    break;
                            }
                        }
                        else
                            values_out[0] = assocDocumentForm.AssociationString;
                        
                        iRetVal = 1;
                    }
                    assocDocumentForm.Dispose();
                    break;

            }

            return iRetVal;
        }

        /// <summary>
        /// Sets field_value to "TypeName::TypeID". Returns 1 when a type is chosen, 0 on cancel,
        /// and -1 or FieldError on failure.
        /// </summary>
        private int BrowseDocumentType(ref string field_value)
        {
            // Stays 0 unless a type is matched or an error occurs. A cancelled list and a chosen
            // name that matches no type both return 0.
            int iRetVal = 0;

            try
            {
                bool fine = true;
                DocumentType_Class[] docTypes = null;
                string[] DocType = new string[] { };
                string savedValue = "";

                // The connector's out array feeds both the name list shown to the user and the
                // later ID lookup.
                if (!_connection.IXConnector.GetDocumentTypes(out docTypes))
                {
                    _connection.PluginLogger.LogUserErrorMessage("Get document types failed - {0}", _connection.IXConnector.LastErrorMessage);
                    fine = false;
                    iRetVal = -1;
                }

                if (fine && docTypes!=null)
                {
                    // Grows the name array by one element per type, in the same order as docTypes.
                    foreach (DocumentType_Class docType in docTypes)
                    {
                        Array.Resize(ref DocType, DocType.Length + 1);
                        DocType[DocType.GetUpperBound(0)] = docType.TypeName;
                    }
                }

                // Example: a current value of "Invoice::5" preselects "Invoice". A value without
                // "::" preselects nothing.
                if (fine && field_value.Contains(LOOKUP_VALUE_DELIMITER))
                {
                    // The part before "::" of the current value is the type name used to preselect
                    // an entry in the list.
                    savedValue = field_value.Split(new string[] { LOOKUP_VALUE_DELIMITER }, StringSplitOptions.None)[0];
                }

                // Also catches the case where the connector reported success but returned null or
                // no types.
                if (fine && DocType.Length == 0)
                {
                    _connection.PluginLogger.LogUserErrorMessage("No document types found.");
                    fine = false;
                    iRetVal = -1;
                }

                if (fine)
                {
                    Forms.ChooseFromList_Form form = new Forms.ChooseFromList_Form();
                    // savedValue goes in as the preselection and comes back as the name the user
                    // picked, which is then matched against docTypes.
                    bool found = form.ShowChooseFromListForm(_connection, "Document Types", "Choose an item", DocType, ref savedValue);
                    if (found)
                    {
                        foreach (DocumentType_Class docType in docTypes)
                        {
                            // Names are compared without regard to case. If several types share a
                            // name, the last match sets the value.
                            if (string.Compare(docType.TypeName, savedValue, true) == 0)
                            {
                                // Example: picking "Receipt" whose TypeID is 8 gives "Receipt::8".
                                field_value = string.Format("{0}::{1}", docType.TypeName, docType.TypeID);
                                iRetVal = 1;
                            }
                        }
                    }
                    form.Dispose();
                    form = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised in the try block, including from the list form, is logged
                // and turned into FieldError.
                _connection.PluginLogger.LogException(ex);
                iRetVal = (int)(PriraTor.Interfaces.Results.FieldError);
            }
            return iRetVal;      
        }

        /// <summary>
        /// Each carriage return, line feed and tab is replaced by one space, so "a\r\nb" becomes "a
        /// b" with two spaces. Null input yields an empty string.
        /// </summary>
        private string RemoveInvalidCharacters(string text_string)
        {
            string invalidChar = @"[\r\n\t]";
            string output = Regex.Replace(text_string ?? "", invalidChar, " ");
            return output;
            
        }

        private bool StringsAreEqual(string string1, string string2, bool ignore_case)
        {
            // The ignore_case argument is not used here. The comparison always ignores case.
            return string.Compare(string1, string2, true) == 0;
        }

        //Part of IKFI interface...
        public int EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] field_parameters, ref string value_out)
        {
            // Same connection guard as BrowseField.
            if (!_connection.Connected)
                return (int)(PriraTor.Interfaces.Results.ConnectionError);

            int iRetVal = 0;
            string defaultPath = "";

            // Takes the raw default path, without placeholder replacement, so that it can be
            // passed to the lookup field chooser.
            foreach (PriraTor.Interfaces.UserConfigurableParameter param in field_parameters)
            {
                // Stops at the first matching ID, unlike BrowseField, where a later duplicate
                // wins.
                if (param.ID == PARAM_ID_DEFAULT_PATH)
                {
                    defaultPath = param.Value;
                    break;
                }
            }


            // Only the lookup field and default path have custom editors. Any other parameter_id
            // returns 0 with value_out unchanged.
            switch (parameter_id)
            {
                case PARAM_ID_LOOKUP_FIELD:
                    // The raw default path is handed to the chooser. Its Value becomes the stored
                    // lookup field setting, which BrowseField later splits on "::".
                    PriraTor.Plugins.DorsaRix.Forms.ChooseLookupField_Form chooseForm = new PriraTor.Plugins.DorsaRix.Forms.ChooseLookupField_Form(_connection, defaultPath);
                    if (chooseForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        value_out = chooseForm.Value;
                        iRetVal = 1;
                    }
                    chooseForm.Dispose();
                    break;

                // Folders only, with an empty RootFolderPath, unlike BrowseField, which passes the
                // configured default path.
                case PARAM_ID_DEFAULT_PATH:
                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolderProperties_Struct options;
                    options.CanSelectDocument = false;
                    options.CanSelectFolder = true;
                    options.FilterFileTypes = null;
                    options.RootFolderPath = "";
                    options.ForAssociations = false;

                    PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form chooseFolderForm = new PriraTor.Plugins.DorsaRix.Forms.ChooseFolder_Form(_connection.IXConnector, options, _connection);
                    if (chooseFolderForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        value_out = chooseFolderForm.SelectedPath;
                        iRetVal = 1;
                    }
                    chooseFolderForm.Dispose();
                    break;
            }
            
            return iRetVal;
        }

        /// <summary>
        /// Returns 0 for every field. BrowseField never writes hidden_values_out.
        /// </summary>
        public int FieldReturnsHiddenData(ref PriraTor.Interfaces.UserConfigurableParameter[] field_parameters)
        {
            return 0;
        }

        public int FieldUsesOwnDialog(ref PriraTor.Interfaces.UserConfigurableParameter[] field_parameters)
        {
            // Always 1, so the host always leaves browsing to this plug-in's own dialogs.
            return 1;
        }

        /// <summary>
        /// Returns the same array instance built in the constructor, so changes made to its
        /// elements through this property are seen by later calls.
        /// </summary>
        public PriraTor.Interfaces.UserConfigurableParameter[] FieldBrowseParameters
        {
            get { return _parameters; }
        }
        /// <summary>
        /// Forwards to the shared connection's parameters. Nothing is cached here.
        /// </summary>
        private PriraTor.Interfaces.UserConfigurableParameter[] ConnectionParameters
        {
            get
            {
                return _connection.ConnectionParameters;
            }
        }
    }
}
