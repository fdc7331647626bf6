/*
 * Exposes a WorkSite upload target to a host through IUpload. The constructor runs once and uses
 * the connection's PluginHelper to build three user parameters and a fixed list of 25 built-in and
 * 30 custom fields, which the host reads through UploadParameters and GetBuiltinUploadFields.
 * While the user fills in fields, BrowseStaticFieldValue opens search dialogs or WorkSite browsing
 * for some of them, but only after the connection reports it is connected. At upload time
 * GetUploadProperties turns the host's parameters and field values into an UploadDocumentSettings,
 * converting custom field values by type, and WorkSiteHandler.UploadDocument sends the file and
 * returns the document number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace WorkSitePlugin
{
    /// <summary>
    /// Keeps one Connection_Class for its whole life, and every browse and upload goes through that
    /// object's PluginHelper, WorkSiteHandler and connection state. The constructor dereferences it
    /// straight away, so a null connection throws before any field is built.
    /// </summary>
    internal class Upload_Class : IUpload
    {
        /// <summary>
        /// WorkSite metadata field names
        /// </summary>
        private const string FIELD_NAME_DESCRIPTION = "Description";
        /// <summary>
        /// These strings are both the field names the host shows and the labels that
        /// GetUploadProperties and BrowseStaticFieldValue switch on. Renaming one changes which
        /// incoming field is recognised, and a name that no longer matches any case drops into the
        /// custom attribute or additional property branch.
        /// </summary>
        private const string FIELD_NAME_AUTHOR = "Author";
        private const string FIELD_NAME_CLASS = "Class";
        private const string FIELD_NAME_COMMENTS = "Comments";
        private const string FIELD_NAME_DATABASE = "Database";
        private const string FIELD_NAME_DECLARE_AS_RECORD = "Declare As Record";
        private const string FIELD_NAME_FOLDER = "Folder";
        private const string FIELD_NAME_LOCATION = "Location";
        private const string FIELD_NAME_OPERATOR = "Operator";
        private const string FIELD_NAME_POPULATE_CLIENT_USING_MATTER = "Populate Client Using Matter";
        private const string FIELD_NAME_PRIVATE_SEARCH_FOLDER = "Private Search Folder";
        private const string FIELD_NAME_PUBLIC_SEARCH_FOLDER = "Public Search Folder";
        private const string FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION = "Parent Document New Version";
        private const string FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION = "Parent Document Replace Version";
        private const string FIELD_NAME_SECURITY_DEFAULT_VISIBILITY = "Security Default Visibility";
        private const string FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS = "Security Include External Users/Groups";
        private const string FIELD_NAME_SECURITY_INHERITED = "Security Inherited";
        private const string FIELD_NAME_SECURITY_USER_ACL = "Security User ACL";
        private const string FIELD_NAME_SECURITY_GROUP_ACL = "Security Group ACL";
        private const string FIELD_NAME_SHAREDAS = "SharedAs";
        private const string FIELD_NAME_SUBCLASS = "SubClass";
        private const string FIELD_NAME_SUB_FOLDER = "Sub Folder";
        private const string FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY = "Workspace By Custom Property";
        private const string FIELD_NAME_WORKSPACE_BY_DESCRIPTION = "Workspace By Description";
        private const string FIELD_NAME_WORKSPACE_BY_NAME = "Workspace By Name";
        private const string CUSTOM_FIELD_PREFIX = "Custom";    // For example, Custom1, Custom2 ... Custom30
        /// <summary>
        /// The constructor offers exactly Custom1 to Custom30, but GetUploadProperties does not
        /// check this limit; it accepts any one- or two-digit suffix it is sent.
        /// </summary>
        private const int MAX_WORKSITE_CUSTOM_FIELDS = 30;
        /// <summary>
        /// ConvertUploadFieldValue compares these names exactly and case-sensitively against a
        /// field's SelectedType, so any other type string leaves the value as raw text.
        /// </summary>
        private const string FIELD_TYPE_STRING = "String";
        private const string FIELD_TYPE_BOOLEAN = "Boolean";
        private const string FIELD_TYPE_CURRENCY = "Currency";
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_NUMBER = "Number";

        /// <summary>
        /// Values/options for the user configurable parameters
        /// </summary>
        private const string PARAM_ID_CLIENT_ATTRIBUTE = "ClientAttribute";
        private const string PARAM_ID_MATTER_ATTRIBUTE = "MatterAttribute";
        private const string PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";
        /// <summary>
        /// This is an instance field rather than a const because CreateLookupParameter takes it by
        /// ref. It can use the two consts declared below it because const values are fixed at
        /// compile time, whatever order they are declared in.
        /// </summary>
        private string[] CHECKBOX_OPTIONS = new string[] { CHECKED_VALUE, UNCHECKED_VALUE };
        /// <summary>
        /// GetUploadProperties treats only an exact, case-sensitive match of this string as true.
        /// Any other value, including the unchecked string or a blank, turns CreateMissingFolders
        /// off.
        /// </summary>
        private const string CHECKED_VALUE = "CheckBox:Checked";
        private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

        /// <summary>
        /// Configuration class and document upload fields and parameters
        /// </summary>
        private Connection_Class _connection;
        /// <summary>
        /// Starts null and is built up through the by-ref AddParameter calls in the constructor.
        /// UploadParameters hands out this same array instance.
        /// </summary>
        private UserConfigurableParameter[] _uploadParams;
        /// <summary>
        /// Built the same way through AddField. GetBuiltinUploadFields gives callers this exact
        /// array reference, so anything a caller changes through it is seen by later callers.
        /// </summary>
        private UploadTargetField[] _uploadBuiltinFields;
        /// <summary>
        /// Used for the 30 custom fields and also returned by GetUploadFieldTypes, so field names
        /// the user types in freely get the same five type choices.
        /// </summary>
        private string[] _customFieldTypes;  // Available upload field types
        /// <summary>
        /// Built-in fields are offered only this one type. GetUploadProperties reads their text
        /// directly and converts only the three yes/no fields, through ConvertBooleanString.
        /// </summary>
        private string[] _systemFieldTypes;  // Only accept string for system fields

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Configuration class for communication with the database</param>
        internal Upload_Class(Connection_Class connection)
        {
            this._connection = connection;
            // Both arrays are passed by reference to AddParameter and AddField, so on the first
            // call of each those methods receive null.
            this._uploadParams = null;
            this._uploadBuiltinFields = null;

            // Upload properties
            UserConfigurableParameter parameter;

            // Destination parameters
            parameter = this._connection.PluginHelper.CreateParameter(
                PARAM_ID_CLIENT_ATTRIBUTE,
                "Client Attribute",
                ParameterType.Integer,
                "1",
                "The WorkSite Client Attribute. Default is 1",
                false);
            // Parameter IDs must stay equal to the PARAM_ID constants, because GetUploadProperties
            // and BrowseStaticFieldValue look values up by ID. If it is left at its default, the
            // text "1" becomes ClientAttributeNumber 1 through int.Parse.
            this._connection.PluginHelper.AddParameter(ref this._uploadParams, ref parameter);
            
            // The default "2" is also what BrowseStaticFieldValue parses to pick the custom
            // attribute searched for matters when the user has not changed it.
            parameter = this._connection.PluginHelper.CreateParameter(
                PARAM_ID_MATTER_ATTRIBUTE,
                "Matter Attribute",
                ParameterType.Integer,
                "2",
                "The WorkSite Matter Attribute. Default is 2",
                false);
            this._connection.PluginHelper.AddParameter(ref this._uploadParams, ref parameter);

            // The default is the unchecked value, so unless the user ticks the box
            // GetUploadProperties sets CreateMissingFolders to false.
            parameter = this._connection.PluginHelper.CreateLookupParameter(
                PARAM_ID_CREATE_MISSING_FOLDERS,
                "Create Missing Folders",
                ParameterType.CheckBox,
                UNCHECKED_VALUE,
                "Check this option to automatically create missing sub folders, or leave unchecked to force the upload to fail when a sub folder is missing",
                ref CHECKBOX_OPTIONS,
                false);
            this._connection.PluginHelper.AddParameter(ref this._uploadParams, ref parameter);

            // System fields
            _systemFieldTypes = new string[] { FIELD_TYPE_STRING };
            // Custom fields
            _customFieldTypes = new string[] { FIELD_TYPE_STRING, FIELD_TYPE_BOOLEAN, FIELD_TYPE_CURRENCY, FIELD_TYPE_DATE, FIELD_TYPE_NUMBER };
            // This one local is reused for every field. Each CreateField call reassigns it before
            // AddField receives it by reference.
            UploadTargetField field;

            // Built in upload fields
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_DESCRIPTION,
                "",
                false,
                ref _systemFieldTypes,
                FIELD_TYPE_STRING,
                false,
                false,
                0,
                0,
                false);
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_AUTHOR,
                "",
                false,
                ref _systemFieldTypes,
                FIELD_TYPE_STRING,
                false,
                false,
                0,
                0,
                false);
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Class is the only field created as mandatory and with a non-blank default.
            // BrowseStaticFieldValue also reads its current value as the parent class when the
            // user browses sub classes.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_CLASS,
                "DOC",  // Default
                true,   // Mandatory
                ref _systemFieldTypes,
                FIELD_TYPE_STRING,
                false,
                false,
                0,
                0,
                true);
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_COMMENTS,
                "",
                false,
                ref _systemFieldTypes,
                FIELD_TYPE_STRING,
                false,
                false,
                0,
                0,
                false);
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);
            
            // If Database is left blank, GetUploadProperties skips it and UploadDocument falls
            // back to the database in the connection parameters.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_DATABASE,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Although its only type is string, GetUploadProperties turns its text into a bool
            // with ConvertBooleanString. So "Yes" sets it, while "No" or any text not starting
            // with T, Y or 1 leaves it false.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_DECLARE_AS_RECORD,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Folder is one of eight fields that set ParentMode and ParentValue. When several are
            // filled, the one that comes last in the host's field array wins, because each case
            // overwrites both values.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_FOLDER,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                true);                                          // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_LOCATION,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                          // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Operator has a browse case that opens the user search dialog, and its text is copied
            // into the system attributes unchanged.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_OPERATOR,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                true);                                          // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // This field and the replace version field below both browse WorkSite for a file. They
            // differ only in the ParentMode that GetUploadProperties sets from them.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                true);                                          // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                true);                                          // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Browsing this field searches the custom attribute whose number comes from the Matter
            // Attribute parameter. Its text is stored as PopulateClientUsingMatter without any
            // conversion.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_POPULATE_CLIENT_USING_MATTER,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                true);                                          // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Neither search folder field has a browse case, so BrowseStaticFieldValue returns 0
            // for them and leaves the value as typed.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_PRIVATE_SEARCH_FOLDER,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_PUBLIC_SEARCH_FOLDER,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);
            
            // The security fields are copied as text into SecuritySettings, except Include
            // External Users/Groups and Inherited, which go through ConvertBooleanString.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SECURITY_DEFAULT_VISIBILITY,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SECURITY_INHERITED,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SECURITY_USER_ACL,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SECURITY_GROUP_ACL,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);
            
            // SharedAs is offered to the host, but GetUploadProperties has an empty case for it.
            // Without that case its value would fall through and become an additional property.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SHAREDAS,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);
            
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SUBCLASS,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                true);                                          // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Sub Folder is stored as Subfolder. The Create Missing Folders parameter's
            // description ties its checkbox to whether a missing sub folder here is created or
            // fails the upload.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_SUB_FOLDER,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // The three workspace fields each set a workspace ParentMode and pass their text on as
            // the search value. None of them has a browse case.
            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_WORKSPACE_BY_DESCRIPTION,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            field = this._connection.PluginHelper.CreateField(
                FIELD_NAME_WORKSPACE_BY_NAME,
                "",                                             // Default
                false,                                          // Mandatory
                ref _systemFieldTypes,                          // Available types
                FIELD_TYPE_STRING,                              // Selected type
                false,                                          // Read only
                false,                                          // Browse
                0,
                0,
                false);                                         // Scan zone parameter allowed
            this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);

            // Custom Attributes
            for (int _ = 1; _ <= Upload_Class.MAX_WORKSITE_CUSTOM_FIELDS; _ += 1)
            {
                // The loop counts 1 to 30 inclusive, which gives the names Custom1 to Custom30.
                // These match the regex in GetUploadProperties and so become custom attributes
                // rather than additional properties.
                string attributeName = Upload_Class.CUSTOM_FIELD_PREFIX + _.ToString();
                // Custom fields get the full five-type list. The user can pick Boolean, Currency,
                // Date or Number, and ConvertUploadFieldValue then converts the text when the
                // upload runs.
                field = this._connection.PluginHelper.CreateField(
                    attributeName,
                    "",                                             // Default
                    false,                                          // Mandatory
                    ref _customFieldTypes,                          // Available types
                    FIELD_TYPE_STRING,                              // Selected type
                    false,                                          // Read only
                    false,                                          // Browse
                    0,
                    0,
                    false);                                         // Scan zone parameter allowed
                this._connection.PluginHelper.AddField(ref this._uploadBuiltinFields, ref field);
            }
        }

        #region IUpload

        /// <summary>
        /// Returns the array the constructor built, not a copy. Any host edits to the values come
        /// back later through the upload_parameters arguments of the other methods.
        /// </summary>
        UserConfigurableParameter[] IUpload.UploadParameters
        {
            get
            {
                return this._uploadParams;
            }
        }

        /// <summary>
        /// Returns true for any parameters. Names the user types that are not built-in fields reach
        /// the default branch of GetUploadProperties and become custom attributes or additional
        /// properties.
        /// </summary>
        bool IUpload.AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Returns 2 when not connected and -1 for a Matter Attribute that will not parse. It
        /// returns 1 when a dialog is confirmed or a folder or file browse succeeds, and 0 on
        /// cancel, a failed browse or a field with no browse case.
        /// </summary>
        int IUpload.BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // This check comes before the switch so no dialog or browse opens without a
            // connection. The 2 returned here is kept apart from the 0 used for a cancel.
            if (this._connection.IsConnected() == false)
            {
                PluginLogger.LogInfoDetail("Requesting connection");
                return 2;
            }
            else
            {
                // Built-in fields that need search pages
                switch (field_name)
                {
                    case FIELD_NAME_CLASS:
                        { 
                            // Each dialog case returns straight from inside its using block, so
                            // the form is disposed before the 1 or 0 reaches the caller.
                            // field_value is passed by ref, so it is only replaced by what
                            // ShowDialog writes.
                            SearchFormParameters parameters = new SearchFormParameters
                            {
                                SearchMode = SearchMode_Enum.DocumentClasses,
                                FormTitle = "WorkSite Classes",
                            };
                            using (WorkSiteSearch_Form form = new WorkSiteSearch_Form(this._connection))
                            {
                                return (form.ShowDialog(parameters, ref field_value) == DialogResult.OK) ? 1 : 0;
                            }
                        }
                    case FIELD_NAME_SUBCLASS:
                        {
                            // The parent class comes from the host's current upload_fields, not
                            // the constructor default. So the sub classes listed follow whatever
                            // Class the user has entered, for example DOC if it was left
                            // unchanged.
                            SearchFormParameters parameters = new SearchFormParameters
                            {
                                SearchMode = SearchMode_Enum.DocumentSubClasses,
                                ParentDocumentClassName = PluginHelper.GetFieldValue(upload_fields, FIELD_NAME_CLASS),  // Required for searching sub classes
                                FormTitle = "WorkSite Sub Classes",
                            };
                            using (WorkSiteSearch_Form form = new WorkSiteSearch_Form(this._connection))
                            {
                                return (form.ShowDialog(parameters, ref field_value) == DialogResult.OK) ? 1 : 0;
                            }
                        }
                    case FIELD_NAME_FOLDER:
                        {
                            // Unlike the dialog cases, these three cases break out of the switch
                            // on success and reach the final return 1. Because field_value is an
                            // out argument, BrowseFolders overwrites it even when the browse fails
                            // and 0 is returned.
                            BrowseObjectType[] folder_type = { BrowseObjectType.Folder };
                            if (this._connection.WorkSiteHandler.BrowseFolders(folder_type, "", out field_value) == false)
                            {
                                return 0;
                            }
                        }
                        break;
                    // Limits the browse to files so a document number, not a folder, is picked for
                    // a new version.
                    case FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION:
                        {
                            BrowseObjectType[] doc_type = { BrowseObjectType.File };
                            if (this._connection.WorkSiteHandler.BrowseFolders(doc_type, "", out field_value) == false)
                            {
                                return 0;
                            }
                        }
                        break;
                    // Uses the same file browse as the new version case. The replace behaviour is
                    // decided later, by the ParentMode that GetUploadProperties sets.
                    case FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION:
                        {
                            BrowseObjectType[] doc_type = { BrowseObjectType.File };
                            if (this._connection.WorkSiteHandler.BrowseFolders(doc_type, "", out field_value) == false)
                            {
                                return 0;
                            }
                        }
                        break;
                    // Shows the users search so the operator is picked from WorkSite users rather
                    // than typed in.
                    case FIELD_NAME_OPERATOR:
                        {
                            SearchFormParameters parameters = new SearchFormParameters
                            {
                                SearchMode = SearchMode_Enum.Users,
                                FormTitle = "WorkSite Operators",
                            };
                            using (WorkSiteSearch_Form form = new WorkSiteSearch_Form(this._connection))
                            {
                                return (form.ShowDialog(parameters, ref field_value) == DialogResult.OK) ? 1 : 0;
                            }
                        }
                    case FIELD_NAME_POPULATE_CLIENT_USING_MATTER:
                        { 
                            // Reads the Matter Attribute from the host-supplied parameters, so an
                            // edited value is used. With the default "2", the search runs over
                            // custom attribute 2.
                            string attribute_ref = PluginHelper.GetParameterValue(upload_parameters, PARAM_ID_MATTER_ATTRIBUTE);
                            int attribute_number = 0;
                            // TryParse keeps a non-numeric entry such as "abc" from throwing. The
                            // user is told, and -1 is returned before any form is created.
                            if (int.TryParse(attribute_ref, out attribute_number) == false)
                            {
                                PluginLogger.LogUserErrorMessage("Invalid Matter Attribute ID: " + attribute_ref);
                                return -1;
                            }

                            SearchFormParameters parameters = new SearchFormParameters
                            {
                                SearchMode = SearchMode_Enum.CustomAttribute,
                                CustomAttributeNumber = attribute_number,
                                FormTitle = "WorkSite Matters",
                            };
                            using (WorkSiteSearch_Form form = new WorkSiteSearch_Form(this._connection))
                            {
                                return (form.ShowDialog(parameters, ref field_value) == DialogResult.OK) ? 1 : 0;
                            }
                        }
                    // Fields with no browse support, such as Database, Location, the search folder
                    // and workspace fields and every custom field, return 0 and leave field_value
                    // untouched.
                    default:
                        return 0;
                }

                // Only the folder and file browse cases reach this line, each after BrowseFolders
                // has returned true.
                return 1;
            }
        }

        /// <summary>
        /// Returns 0 for any parameter ID and never writes value_out, so none of the three
        /// parameters gets a custom editor.
        /// </summary>
        int IUpload.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Replaces the caller's array with the constructor's own array rather than merging into
        /// it, and always reports 1.
        /// </summary>
        int IUpload.GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = this._uploadBuiltinFields;
            return 1;
        }

        /// <summary>
        /// Returns 0 and leaves both ref arrays as they were passed. Only the fixed built-in list
        /// and free-typed names are available.
        /// </summary>
        int IUpload.GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            return 0;
        }

        /// <summary>
        /// Hands out the five custom types rather than the string-only system list. This is the
        /// same array instance the constructor built.
        /// </summary>
        int IUpload.GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = this._customFieldTypes;
            return 1;
        }

        /// <summary>
        /// Builds the settings, fills in a missing database, uploads through WorkSiteHandler and
        /// records the document number on the connection. Exceptions thrown while parsing
        /// parameters or converting values in GetUploadProperties are not caught here, so they
        /// leave this method before any upload is attempted.
        /// </summary>
        bool IUpload.UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            UploadDocumentSettings upload_settings = this.GetUploadProperties(upload_parameters, upload_fields);
            int docNumber = 0;
            bool result = false;
            // This covers a missing Database field, which GetUploadProperties skips so it stays
            // null. It also covers one holding only spaces, which is copied there because that
            // method tests only IsNullOrEmpty.
            if (string.IsNullOrWhiteSpace(upload_settings.Database))
            {
                PluginLogger.LogInfoNormal("Database upload field is blank, using Database connection setting instead");
                upload_settings.Database = this._connection.WorkSiteHandler.ConnectionParams.Database;
            }
            // docNumber starts at 0 and is passed by ref. The handler's bool is returned as it is.
            result = this._connection.WorkSiteHandler.UploadDocument(document_path, upload_settings, ref docNumber);
            // This is written whether or not the upload succeeded. After a failure it holds
            // whatever docNumber then contains, which is "0" if the handler never changed it.
            this._connection.LastDocumentId  = docNumber.ToString();
            return result;
        }

        /// <summary>
        /// Works in two passes, parameters first and then fields. The nested settings objects and
        /// both lists are created up front, so they are never null, even when no field fills them.
        /// </summary>
        private UploadDocumentSettings GetUploadProperties(UserConfigurableParameter[] upload_parameters, UploadTargetField[] upload_fields)
        {
            UploadDocumentSettings upload_settings = new UploadDocumentSettings
            {
                SystemAttributes = new DocumentSystemAttributes(),
                SecuritySettings = new DocumentSecuritySettings(),
                CustomAttributes = new List<CustomAttributeValue>(),
                AdditionalProperties = new List<AdditionalPropertyValue>(),
            };

            // Parameters with other IDs are ignored. int.Parse throws FormatException for a
            // non-numeric Client or Matter Attribute, and that exception propagates out of
            // UploadDocument.
            foreach (UserConfigurableParameter parameter in upload_parameters)
            {
                switch (parameter.ID)
                {
                    case PARAM_ID_CLIENT_ATTRIBUTE:
                        upload_settings.ClientAttributeNumber = int.Parse(parameter.Value);
                        break;
                    case PARAM_ID_MATTER_ATTRIBUTE:
                        upload_settings.MatterAttributeNumber = int.Parse(parameter.Value);
                        break;
                    case PARAM_ID_CREATE_MISSING_FOLDERS:
                        // Only an exact match of CHECKED_VALUE gives true, so a null or
                        // differently cased value gives false.
                        upload_settings.CreateMissingFolders = (parameter.Value == CHECKED_VALUE);
                        break;
                }
            }

            foreach (UploadTargetField field in upload_fields)
            {
                string value = field.Value;
                // Null or empty values are skipped, so a blank field never overwrites another
                // value or sets a ParentMode. Whitespace-only values are not skipped and are
                // handled like any other text.
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }

                // The match is case-sensitive. For example, "description" misses every case, fails
                // the Custom regex and ends up as an additional property named "description".
                switch (field.FieldName)
                {
                    case FIELD_NAME_DESCRIPTION:
                        upload_settings.SystemAttributes.Description = value;
                        break;
                    case FIELD_NAME_AUTHOR:
                        upload_settings.SystemAttributes.Author = value;
                        break;
                    case FIELD_NAME_CLASS:
                        upload_settings.SystemAttributes.Class = value;
                        break;
                    case FIELD_NAME_COMMENTS:
                        upload_settings.SystemAttributes.Comment = value;
                        break;
                    case FIELD_NAME_DATABASE:
                        upload_settings.Database = value;
                        break;
                    case FIELD_NAME_DECLARE_AS_RECORD:
                        // The text becomes a bool: "yes" or "1" gives true, while "no" or "0"
                        // gives false.
                        upload_settings.SystemAttributes.DeclareAsRecord = ConvertBooleanString(value);
                        break;
                    case FIELD_NAME_FOLDER:
                        // With none of the eight parent fields filled, ParentMode stays at
                        // default(ParentSelectionMode) and ParentValue stays null.
                        upload_settings.ParentMode = ParentSelectionMode.FolderByID;
                        upload_settings.ParentValue = value;
                        break;
                    case FIELD_NAME_LOCATION:
                        upload_settings.SystemAttributes.Location = value;
                        break;
                    case FIELD_NAME_OPERATOR:
                        upload_settings.SystemAttributes.Operator = value;
                        break;
                    case FIELD_NAME_POPULATE_CLIENT_USING_MATTER:
                        // Stored as raw text. How a client is derived from it is left to the
                        // upload handler.
                        upload_settings.PopulateClientUsingMatter = value;
                        break;
                    case FIELD_NAME_PRIVATE_SEARCH_FOLDER:
                        upload_settings.ParentMode = ParentSelectionMode.PrivateSearchFolder;
                        upload_settings.ParentValue = value;
                        break;
                    case FIELD_NAME_PUBLIC_SEARCH_FOLDER:
                        upload_settings.ParentMode = ParentSelectionMode.PublicSearchFolder;
                        upload_settings.ParentValue = value;
                        break;
                    case FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION:
                        upload_settings.ParentMode = ParentSelectionMode.DocumentNewVersion;
                        upload_settings.ParentValue = value;
                        break;
                    case FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION:
                        upload_settings.ParentMode = ParentSelectionMode.DocumentReplaceVersion;
                        upload_settings.ParentValue = value;
                        break;
                    case FIELD_NAME_SECURITY_DEFAULT_VISIBILITY:
                        upload_settings.SecuritySettings.DefaultVisibility = value;
                        break;
                    case FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS:
                        // Uses the same prefix rule as the other yes/no fields, so "True" and
                        // "Yes" give true and anything else gives false.
                        upload_settings.SecuritySettings.IncludeExternalMembers = ConvertBooleanString(value);
                        break;
                    case FIELD_NAME_SECURITY_INHERITED:
                        upload_settings.SecuritySettings.Inherited = ConvertBooleanString(value);
                        break;
                    case FIELD_NAME_SECURITY_USER_ACL:
                        upload_settings.SecuritySettings.UserACLs = value;
                        break;
                    case FIELD_NAME_SECURITY_GROUP_ACL:
                        upload_settings.SecuritySettings.GroupACLs = value;
                        break;
                    // This empty case only keeps SharedAs out of the default branch, so its value
                    // is dropped.
                    case FIELD_NAME_SHAREDAS:
                        break;
                    case FIELD_NAME_SUBCLASS:
                        upload_settings.SystemAttributes.SubClass = value;
                        break;
                    case FIELD_NAME_SUB_FOLDER:
                        upload_settings.Subfolder = value;
                        break;
                    case FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY:
                        upload_settings.ParentMode = ParentSelectionMode.WorkspaceByCustomProperty;
                        upload_settings.ParentValue = value;
                        break;
                    case FIELD_NAME_WORKSPACE_BY_DESCRIPTION:
                        upload_settings.ParentMode = ParentSelectionMode.WorkspaceByDescription;
                        upload_settings.ParentValue = value;
                        break;
                    case FIELD_NAME_WORKSPACE_BY_NAME:
                        upload_settings.ParentMode = ParentSelectionMode.WorkspaceByName;
                        upload_settings.ParentValue = value;
                        break;
                    default:
                        // Matches "Custom" followed by exactly one or two digits. "Custom12"
                        // matches, while "Custom123" and "Custom1a" do not and become additional
                        // properties.
                        if (Regex.IsMatch(field.FieldName, $"^{CUSTOM_FIELD_PREFIX}[0-9]{{1,2}}$", RegexOptions.IgnoreCase))
                        {
                            // Custom attribute
                            CustomAttributeValue custom_att = new CustomAttributeValue();
                            // The digits after the prefix are read whatever the prefix's case, so
                            // "custom7" also gives attribute 7.
                            // "Custom0" or "Custom99" would give numbers outside 1..30.
                            custom_att.Number = int.Parse(field.FieldName.Substring(CUSTOM_FIELD_PREFIX.Length));
                            // The value is converted by the field's SelectedType. A conversion
                            // failure, such as "abc" as Number, throws and stops the whole upload.
                            custom_att.Value = ConvertUploadFieldValue(field);
                            upload_settings.CustomAttributes.Add(custom_att);
                        }
                        else
                        {
                            // Additional property
                            AdditionalPropertyValue prop = new AdditionalPropertyValue();
                            // An unmatched name keeps its exact text as the property name, and its
                            // value is converted by SelectedType just like a custom attribute's.
                            prop.Name = field.FieldName;
                            prop.Value = ConvertUploadFieldValue(field);
                            upload_settings.AdditionalProperties.Add(prop);
                        }
                        break;
                }
            }

            // Database may still be null or whitespace here. UploadDocument fills it in from the
            // connection settings in that case.
            return upload_settings;
        }

        /// <summary>
        /// Converts the value property of the upload field to the correct data type depending on the upload field's Selected Type property
        /// </summary>
        /// <param name="upload_field"></param>
        /// <returns></returns>
        private static object ConvertUploadFieldValue(UploadTargetField upload_field)
        {
            // A null or unrecognised type returns the field's raw string, so String fields and
            // anything with an unexpected type name pass through unchanged.
            switch (upload_field.SelectedType)
            {
                case FIELD_TYPE_BOOLEAN:
                    // T, true, y, yes, 1
                    return ConvertBooleanString(upload_field.Value);
                case FIELD_TYPE_CURRENCY:
                    // Remove anything other than -, ., and 0 to 9
                    return ConvertCurrencyString(upload_field.Value);
                case FIELD_TYPE_DATE:
                    // Validate as date when uploading
                    return ConvertDateString(upload_field.Value);
                case FIELD_TYPE_NUMBER:
                    return ConvertNumberString(upload_field.Value);
                default:
                    return upload_field.Value;
            }
        }

        /// <summary>
        /// Strips out anything in the string other than digits, '.' and '-' and parses the result
        /// </summary>
        /// <param name="input_value"></param>
        /// <returns></returns>
        private static decimal ConvertCurrencyString(string input_value)
        {
            // For example, "$1,234.50" is stripped to "1234.50", which gives 1234.50, and "(75)"
            // becomes a positive 75. decimal.Parse uses the current culture, so where the comma is
            // the decimal separator "1,5" is stripped to "15". Text left empty or holding only "-"
            // throws FormatException.
            return decimal.Parse(Regex.Replace(input_value, @"[^\d\.-]", ""));
        }

        /// <summary>
        /// Converts the value property to an integer 
        /// </summary>
        /// <param name="input_value"></param>
        /// <returns></returns>
        private static int ConvertNumberString(string input_value)
        {
            // Default integer parsing allows surrounding spaces and a leading sign, so " -7 "
            // gives -7. "12.5" or "1,000" throws FormatException, and values outside the int range
            // throw OverflowException.
            return int.Parse(input_value);
        }

        /// <summary>
        /// Converts the value property to a date 
        /// </summary>
        /// <param name="input_value"></param>
        /// <returns></returns>
        private static DateTime ConvertDateString(string input_value)
        {
            // Parses with the current culture's date formats, so the same text can give different
            // dates on differently configured machines. Unparseable text throws FormatException,
            // which stops the upload.
            return DateTime.Parse(input_value);
        }

        /// <summary>
        /// Conversions:
        /// * values starting with T, True, Y, Yes or 1 (case insensitive) are true
        /// * all other values false
        /// </summary>
        /// <param name="input_value"></param>
        /// <returns></returns>
        private static bool ConvertBooleanString(string input_value)
        {
            // The pattern is anchored only at the start, so "Tuesday", "yellow" and "10" are true,
            // while "no", "0" and "" are false. Because T, Y and 1 already match, the longer True
            // and Yes alternatives never change the result, and null is treated as "".
            return Regex.IsMatch(input_value ?? "", "^(T|True|Y|Yes|1)", RegexOptions.IgnoreCase);
        }

        #endregion
    }
}
