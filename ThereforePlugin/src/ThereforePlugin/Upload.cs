using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Interfaces;
using ThereforePlugin.Therefore;
using PriraTor.PluginUtils.Data;
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using System.IO;

namespace ThereforePlugin
{
    /// <summary> Upload class used by the Upload Plugin Manager to get fields in a format
    /// useful for PriraTor. Implements all the methods in the IUpload interface. Refer
    /// to the documentation to understand what upload plugins are used for and how
    /// to implement one.
    /// </summary>
    class Upload : IUpload
    {
        #region Class Attributes

        private const string CATEGORY_FIELD_NAME = "Category";
        private const string PARENT_DOCUMENT_FIELD_NAME = "Parent Document";
        private const string COMMENT_FIELD_NAME = "Comment";
        private const string LINE_ITEMS_INDEX_PATH_FIELD_NAME = "Line Items Index Path";

        private const string BOOLEAN_FIELD_TYPE = "Boolean";
        private const string CURRENCY_FIELD_TYPE = "Currency";
        private const string DATE_FIELD_TYPE = "Date";
        private const string INTEGER_FIELD_TYPE = "Integer";
        private const string KEYWORD_FIELD_TYPE = "Keyword";
        private const string KEYWORD_MULTI_FIELD_TYPE = "Keyword Multi";
        private const string STRING_FIELD_TYPE = "String";

        private readonly Connection _connection;
        private readonly UserConfigurableParameter[] _uploadParams;

        private readonly UploadTargetField[] _uploadFields;

        /// <summary>
        /// This list is offered as the selectable type for every field. Keep it in step with the
        /// cases in CreateCategoryFieldValue, because any type not handled there falls back to
        /// String.
        /// </summary>
        private readonly string[] FIELD_TYPES
            = new string[] { STRING_FIELD_TYPE, BOOLEAN_FIELD_TYPE, CURRENCY_FIELD_TYPE,
                DATE_FIELD_TYPE, INTEGER_FIELD_TYPE, KEYWORD_FIELD_TYPE, KEYWORD_MULTI_FIELD_TYPE };

        private readonly string[] STRING_FIELD_TYPES = new string[] { STRING_FIELD_TYPE };

        #endregion Class Attributes

        #region Constructors

        public Upload(Connection connection)
        {
            _connection = connection;

            // Construct built-in fields
            var helper = new Helper();
            // Category is the only built-in field created as system mandatory, and it also sets
            // the final flag that Parent Document sets too. Parent Document, Comment and Line
            // Items Index Path are optional, so a document can be uploaded as a version without a
            // category.
            ArrayCode.Append(ref _uploadFields, helper.CreateField(CATEGORY_FIELD_NAME,
                "",
                true,
                ref STRING_FIELD_TYPES,
                STRING_FIELD_TYPE,
                false,
                true,
                255,
                255,
                true));

            ArrayCode.Append(ref _uploadFields, helper.CreateField(PARENT_DOCUMENT_FIELD_NAME,
                "",
                false,
                ref STRING_FIELD_TYPES,
                STRING_FIELD_TYPE,
                false,
                false,
                255,
                255,
                true));

            ArrayCode.Append(ref _uploadFields, helper.CreateField(COMMENT_FIELD_NAME,
                "",
                false,
                ref STRING_FIELD_TYPES,
                STRING_FIELD_TYPE,
                false,
                false,
                255,
                255,
                false));

            // This field has a default user max length of 0 where the other built-ins use 255. It
            // holds a file path to a CSV that fills table rows, and it is never sent to the
            // repository as metadata.
            ArrayCode.Append(ref _uploadFields, helper.CreateField(LINE_ITEMS_INDEX_PATH_FIELD_NAME,
                "",
                false,
                ref STRING_FIELD_TYPES,
                STRING_FIELD_TYPE,
                false,
                false,
                0,
                255,
                false));
        }

        #endregion Constructors

        #region IUpload Members
        /// <summary>
        /// Indicates whether the Upload Plugin supports arbitrary entry of field name in the PriraTor Profile Designer
        /// </summary>
        /// <returns><b>True</b> if arbitrary field names are supported, or <b>False</b> if the field name must exist</returns>
        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return true;
        }

        /// <summary>
        /// Integrates with PriraTor to browse particular types of fields
        /// </summary>
        /// <param name="field_name">The name of the field, e.g. "Thumbnail", as returned by <see>GetBuiltinUploadFields</see>
        /// and <see>GetCustomUploadFields</see></param>
        /// <param name="field_value">Inbound value contains the current field value before the browser invoked, and
        /// outbound is the browsed value</param>
        /// <param name="upload_parameters">Configurable parameters defined in the current profile</param>
        /// <param name="upload_fields">Array of <see>UploadTargetField</see> that represent the field type requested by the
        /// Field Name parameter</param>
        /// <returns>Returns 1 if a value was browsed successfully, 0 if nothing was selected, or -1 if an error occurred
        /// </returns>
        public int BrowseStaticFieldValue(string field_name, ref string field_value,
            ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            int result = 0;
            try
            {
                // The built-in fields open repository pickers. Every other field can only be
                // browsed when it is a keyword type, and in that case a category is needed to find
                // the keyword list.
                switch (field_name)
                {
                    //Category
                    case CATEGORY_FIELD_NAME:
                        string categoryName;
                        int categoryId;
                        if (Connection.Server.SelectCategory(out categoryName, out categoryId))
                        {
                            Connection.Logger.LogInfoNormal("User selected category '{0}' Id={1}", categoryName, categoryId);
                            // The value is stored as a name and id reference, so later lookups in
                            // GetCategoryByReferenceOrName and UploadDocument can resolve the
                            // category by id rather than by name.
                            field_value = ObjectReferenceUtil.Create(categoryName, categoryId);
                            result = 1;
                        }
                        return result;

                    //Parent Document
                    case PARENT_DOCUMENT_FIELD_NAME:
                        int documentNumber = 0;
                        int streamNumber = -1;
                        if (Connection.Server.SelectDocument(out documentNumber, out streamNumber))
                        {
                            Connection.Logger.LogInfoNormal("User selected document '{0}' (Stream no. '{1}')", documentNumber, streamNumber);
                            // Only the document number is kept. The stream number from the picker
                            // is logged and then discarded.
                            field_value = documentNumber.ToString();
                            result = 1;
                        }
                        return result;
                }

                var field = PluginHelper.GetFieldByName(upload_fields, field_name);
                if (field.SelectedType == KEYWORD_FIELD_TYPE || field.SelectedType == KEYWORD_MULTI_FIELD_TYPE)
                {
                    // The keyword list depends on the category, so a keyword field cannot be
                    // browsed until the Category field has a value.
                    string categoryNameOrRef = PluginHelper.GetFieldValue(upload_fields, CATEGORY_FIELD_NAME);
                    if (!string.IsNullOrEmpty(categoryNameOrRef))
                    {
                        var category = GetCategoryByReferenceOrName(categoryNameOrRef);
                        var keywordList = category.GetFieldByColumnName(field_name.Substring(field_name.LastIndexOf(':') + 1));
                        string[] keywordArray = keywordList.GetKeywords().Select(i => i.Name).ToArray();

                        using (var frm = new ChooseFromList_Form(Connection.Settings, Connection.Logger))
                        {
                            frm.AllowMultipleSelections = false;
                            frm.Title = "Select a keyword";
                            frm.FieldName = "Select a keyword";
                            frm.FieldDescription = "Category field";
                            // set items in list
                            frm.Items = keywordArray;
                            // Select the stored item if it exists in the list
                            if (keywordArray.Contains(field_value))
                            {
                                frm.SelectedItem = field_value;
                            }
                            // Display the dialog
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The value is read back by index from keywordArray. This assumes
                                // the form keeps the items in the order they were given.
                                field_value = keywordArray[frm.SelectedIndex];
                                result = 1;
                            }
                        }
                    }
                    else
                    {
                        Connection.Logger.LogWarnNormal("Category name is required");
                        Connection.Logger.LogUserErrorMessage("Category name is required");
                        // Returning -1 reports an error to the caller, which is not the same as 0,
                        // where the user cancelled the dialog.
                        result = -1;
                    }
                }
            }
            catch (Exception exc)
            {
                Connection.Logger.LogException(exc);
                Connection.Logger.LogUserErrorMessage("Browse field error - {0}", exc.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Integrates with PriraTor to allow the plugin to perform editing of a custom parameter value before
        /// it is placed in the parameter value repeating control found in the Profile Designer
        /// </summary>
        /// <param name="parameter_id">The parameter ID string as stored in the profile</param>
        /// <param name="value_out">The value of the parameter as entered/selected by the user</param>
        /// <returns></returns>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters,
            ref string value_out)
        {
            return 0;
        }

        /// <summary>
        /// Integrates with PriraTor to allow the plugin to return built-in fields it supports, which are
        /// automatically managed by the PriraTor Profile Manager. These fields are returned using the
        /// <see>UploadTargetField</see> class and an array can be returned.
        /// </summary>
        /// <param name="upload_fields">Array of built-in fields, e.g. "Thumbnail", "Extract Text" and others
        /// supported by the plugin</param>
        /// <returns>Returns 1 if the method was successful.</returns>
        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = _uploadFields;
            return 1; // Success
        }

        /// <summary>
        /// Integrates with PriraTor to allow the plugin to return custom fields it supports. These fields are
        /// essentially arbitrary and do not need to be in any fixed order or number, <b>but</b> the PriraTor
        /// Profile Manager will manage the order they are placed in for the purpose of the Metadata Match screen,
        /// which is automatically created by PriraTor.
        /// </summary>
        /// <param name="upload_fields">Array of built-in fields, e.g. "Thumbnail", "Extract Text" and others
        /// supported by the plugin. Will be passed <b>only</b> if the plugin set the property
        /// <see>IUploadManager.SupportsForeignFields</see> to <b>True</b>. These fields will have already been
        /// set with matches based on the foreign fields and values that will be uploaded.</param>
        /// <param name="custom_fields">Array of custom fields unknown to PriraTor. These will commonly be object names
        /// or metadata property names used in a particular repository.</param>
        /// <param name="upload_parameters">Configurable parameters defined in the current profile</param>
        /// <returns>Returns 1 if the plugin successfully ran, -1 in case of error or 0 if the custom fields should
        /// be ignored</returns>
        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields,
            ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            int result = 1; // Success
            // When no category is set, or an exception is thrown, custom_fields stays null.
            // ArrayCode.Append is expected to create the array on the first field it adds.
            custom_fields = null;
            try
            {
                string category = PluginHelper.GetFieldValue(upload_fields, CATEGORY_FIELD_NAME);
                if (!string.IsNullOrEmpty(category))
                {
                    Therefore.Category cat = GetCategoryByReferenceOrName(category);

                    Connection.Logger.LogInfoNormal("Getting custom fields for category '{0}'", cat.Name); 

                    List<CategoryField> fields = cat.GetFields();

                    foreach (var field in fields)
                    {
                        Connection.Logger.LogInfoNormal("Processing category field: Caption='{0}'; ColumnName='{1}'; FieldType='{2}'",
                             field.Caption, field.ColumnName, field.FieldType);

                        bool skipThisField = false;
                        string customType = STRING_FIELD_TYPE;
                        int customSize = 0;	        // Size of this custom field, if applicable
                        bool isLookup = false;	    // Indicates whether this custom field is a lookup-type field, that has predefined field values

                        switch (field.FieldType)
                        {
                            // Custom, Label, NumericCounter, Table and TextCounter fields are not
                            // offered for upload. Table columns still come through on their own
                            // because their FieldType is not Table.
                            case CategoryFieldTypes.Custom:
                                skipThisField = true;
                                break;
                            case CategoryFieldTypes.Date:
                                customType = DATE_FIELD_TYPE;
                                break;
                            case CategoryFieldTypes.Integer:
                                customType = INTEGER_FIELD_TYPE;
                                break;
                            case CategoryFieldTypes.Label:
                                skipThisField = true;
                                break;
                            case CategoryFieldTypes.Boolean:
                                customType = BOOLEAN_FIELD_TYPE;
                                break;
                            case CategoryFieldTypes.Currency:
                                customType = CURRENCY_FIELD_TYPE;
                                break;
                            case CategoryFieldTypes.NumericCounter:
                                skipThisField = true;
                                break;
                            case CategoryFieldTypes.String:
                                customType = STRING_FIELD_TYPE;
                                // Only String fields carry a repository length limit. All other
                                // types keep a size of 0.
                                customSize = field.MaxLength;
                                break;
                            case CategoryFieldTypes.Table:
                                skipThisField = true;
                                break;
                            case CategoryFieldTypes.TextCounter:
                                skipThisField = true;
                                break;
                            case CategoryFieldTypes.SingleKeyword:
                                customType = KEYWORD_FIELD_TYPE;
                                isLookup = true;
                                break;
                            case CategoryFieldTypes.MultipleKeyword:
                                customType = KEYWORD_MULTI_FIELD_TYPE;
                                isLookup = true;
                                break;
                        }
                        // A field with no column name cannot be matched at upload time, so it is
                        // skipped whatever its type.
                        if (string.IsNullOrEmpty(field.ColumnName)) skipThisField = true;
                        if (!skipThisField)
                        {
                            UploadTargetField n = new UploadTargetField();
                            n.DefaultToStaticValue = false;
                            n.FieldName = field.ColumnName;
                            n.FieldTypes = FIELD_TYPES;
                            n.isCustomLookup = isLookup;
                            n.isSystemMandatory = false;
                            n.isUserCustom = true;
                            n.SelectedType = customType;
                            n.StaticValueDefault = "";
                            n.SystemMaxLength = 0;
                            n.UserMandatoryDefault = field.Mandatory;
                            n.UserMaxLengthDefault = customSize;

                            // Handle table column
                            if (field.ParentTableFieldNumber > 0)
                            {
                                // Get parent table field
                                var parentTableField = cat.GetFieldByFieldNumber(field.ParentTableFieldNumber);
                                // Table columns are exposed as "Caption:1:Column", which defaults
                                // to row 1. ParseCustomUploadField splits this same format again,
                                // so the two must stay in step. For example, a column "Amount" in
                                // a table "Items" becomes "Items:1:Amount".
                                n.FieldName = String.Format("{0}:1:{1}", parentTableField.Caption, field.ColumnName);
                            }

                            ArrayCode.Append(ref custom_fields, n);
                        }
                    }
                }
                else
                {
                    Connection.Logger.LogWarnNormal("Category is required to get custom fields");
                    Connection.Logger.LogUserErrorMessage("Category is required to get custom fields");
                    result = -1;
                }
            }
            catch (Exception exc)
            {
                Connection.Logger.LogException(exc);
                Connection.Logger.LogUserErrorMessage("Get custom fields error - {0}", exc.Message);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Gets the types of field supported by this upload plugin
        /// </summary>
        /// <param name="upload_field_types">Upload field types supported</param>
        /// <returns>Returns 1 if successful or -1 if there is an error</returns>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = FIELD_TYPES;
            return 1;
        }

        /// <summary>
        /// Performs a single document upload
        /// </summary>
        /// <param name="document_path">Full path of the document to be uploaded</param>
        /// <param name="index_file_path">Full path of the index file also being uploaded, if enabled. If this property is not blank,
        /// the plugin must check the value of <see>UploadTargetField.DefaultToStaticValue</see> for each field and use that value
        /// if it is set to <b>true</b>, and a different field to that where <see>UploadTargetField.IsSystemMandatory</see> is
        /// <b>true</b>, to avoid uploading a duplicate value. Generally, build a hashtable of famed fields, and skip any values in
        /// the index file that have a match in the hashtable.
        /// </param>
        /// <param name="upload_fields">An array of <see>UploadTargetField</see> classes holding details of all fields uploaded</param>
        /// <param name="upload_parameters">An array of <see>UserConfigurableParameter</see> that define all userconfigurable
        /// parameters</param>
        /// <param name="upload_status">An implementation of interface <see>IStatusProvider</see> that can be used to log the
        /// upload progress and any relevant messages, e.g. if the the upload was skipped because it failed a file extension
        /// filter.</param>
        /// <returns>A <b>True</b> value indicates the upload is successful and the document will be moved to the success
        /// or archive folder as specified by <see>UploadManager.SuccessFolder</see> and <see>UploadManager.ArchiveFolder</see>,
        /// a <b>False</b> value indicates the upload was not successful and the file will remain in the upload folder.</returns>
        public bool UploadDocument(string document_path, string index_file_path,
                                 ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters,
                                 ref IStatusProvider upload_status)
        {
            bool success = false;
            try
            {
                string category = "";
                int categoryId = 0;

                // A value of -1 means no parent document was given. Any parsed number of 0 or more
                // turns the upload into a version.
                int parentDocNo = -1;
                string comment = "";
                int streamNo = 0;

                string lineItemsIndexPath = "";

                // The first pass only pulls out the built-in values. If a built-in field appears
                // more than once, the last non-empty value wins.
                foreach (var field in upload_fields)
                {
                    if (!string.IsNullOrEmpty(field.Value))
                    {
                        switch (field.FieldName)
                        {
                            case CATEGORY_FIELD_NAME:
                                if (ObjectReferenceUtil.IsReference(field.Value))
                                {
                                    // A category given as a reference supplies both a name and an
                                    // id. A plain name leaves categoryId at 0.
                                    ObjectReferenceUtil.Split(field.Value, out category, out categoryId);
                                }
                                else
                                {
                                    category = field.Value;
                                }
                                break;

                            case PARENT_DOCUMENT_FIELD_NAME:
                                parentDocNo = StringConverter.ConvertToInteger(field.Value);
                                break;

                            case COMMENT_FIELD_NAME:
                                comment = field.Value;
                                break;

                            case LINE_ITEMS_INDEX_PATH_FIELD_NAME:
                                lineItemsIndexPath = field.Value;
                                break;
                        }
                    }
                }

                CsvReader csvReader = null;
                if (!string.IsNullOrEmpty(lineItemsIndexPath))
                {
                    // A relative CSV path is resolved against the folder that holds the scanned
                    // document.
                    lineItemsIndexPath = FileSystemCode.GetFullPath(lineItemsIndexPath, System.IO.Path.GetDirectoryName(document_path));
                    Connection.Logger.LogInfoNormal("Line items file path = '{0}'", lineItemsIndexPath);

                    csvReader = CsvReader.Open(lineItemsIndexPath, true, true, true, Connection.Logger);
                }

                var customFields = new List<CategoryFieldValue>();
                foreach (var upload_field in upload_fields)
                {
                    // Built-in fields are matched by name ignoring case, so a custom field that
                    // shares a built-in name, in any casing, is never sent as metadata.
                    if (!_uploadFields.Any(builtin_field => String.Equals(builtin_field.FieldName, upload_field.FieldName, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        if (!string.IsNullOrEmpty(upload_field.Value))
                        {
                            Connection.Logger.LogInfoDetail("Parsing custom field '{0}'; Type='{1}'; Value='{2}'",
                                            upload_field.FieldName, upload_field.SelectedType, upload_field.Value);
                            customFields.AddRange(ParseCustomUploadField(upload_field, csvReader));
                        }
                    }
                }

                // Custom field values are parsed even when uploading a version, but AddVersion
                // does not receive them. Parsing errors still stop the upload because they reach
                // the outer catch.
                if (parentDocNo > -1)
                {
                    // Upload as version
                    try
                    {
                        Connection.Server.AddVersion(document_path, parentDocNo, comment, out streamNo);
                        success = true;
                    }
                    catch (Exception exc)
                    {
                        Connection.Logger.LogException(exc);
                        Connection.Logger.LogUserErrorMessage("Add version error - {0}", exc.Message);
                        success = false;
                    }
                }
                else
                {
                    // Upload new document
                    try
                    {
                        if (!string.IsNullOrEmpty(category))
                        {
                            bool isNewIndexingRun = false;
                            // categoryId is 0 when the category was entered as a plain name rather
                            // than chosen from the picker.
                            Connection.Server.CreateDocument(document_path, category, categoryId, customFields, false,
                                out streamNo, out isNewIndexingRun);
                            success = true;
                        }
                        else
                        {
                            Connection.Logger.LogWarnNormal("Category is required to create new document");
                            Connection.Logger.LogUserErrorMessage("Category is required to create new document");
                            success = false;
                        }
                    }
                    catch (Exception exc)
                    {
                        Connection.Logger.LogException(exc);
                        Connection.Logger.LogUserErrorMessage("Create document error - {0}", exc.Message);
                        success = false;
                    }
                }
                if (success)
                {
                    Connection.Logger.LogInfoDetail("Document ID = {0}", streamNo);
                    // This is only updated after a successful upload, so a failed upload leaves
                    // the previous document id in place.
                    _connection.LastDocumentId = streamNo;
                }
            }
            catch (Exception exc)
            {
                Connection.Logger.LogException(exc);
                Connection.Logger.LogUserErrorMessage(exc.Message);
                success = false;
            }

            return success;
        }

        private static List<CategoryFieldValue> ParseCustomUploadField(UploadTargetField custom_field,
                                                                       CsvReader csv_reader)
        {
            var fields = new List<CategoryFieldValue>();
            // Any colon in the field name marks it as a table column. A name with a colon that
            // does not match the pattern throws, which fails the whole upload.
            if (custom_field.FieldName.Contains(":"))
            {
                // Format expect: TableName:rowNumber:ColumnName
                var regex = new Regex(@"^(?<table>[^:]+):(?<rowno>\d+):(?<column>[^:]+)$");
                var match = regex.Match(custom_field.FieldName);
                if (!match.Success)
                {
                    throw new Exception(string.Format("Table column field name '{0}' is formatted incorrectly, it should be {{TableCaption}}:{{RowNumber}}:{{ColumnName}}",
                        custom_field.FieldName));
                }

                string tableCaption = match.Groups["table"].Value;
                string columnName = match.Groups["column"].Value;

                if (csv_reader == null)
                {
                    // When there is no CSV, the row comes from the field name itself. A row number
                    // that cannot be parsed falls back to 1.
                    int rowNumber = StringConverter.ForceConvertToInteger(match.Groups["rowno"].Value, 1);
                    CategoryFieldValue f = CreateCategoryFieldValue(tableCaption, rowNumber, columnName, custom_field.Value, custom_field.SelectedType);
                    fields.Add(f);
                }
                else
                {
                    // When there is a CSV, the field value names a CSV column, not a data value.
                    string csvColumn = custom_field.Value;
                    Connection.Logger.LogInfoNormal("Reading CSV row values for column '{0}'", csvColumn);

                    // Row 0 is skipped, which assumes it is the header row. Each later CSV line i
                    // is written to table row i, so a CSV with 4 lines fills rows 1 to 3.
                    for (int i = 1; i < csv_reader.LineCount; i++)
                    {
                        string v = csv_reader[i].GetColumnValue(csvColumn);
                        CategoryFieldValue f = CreateCategoryFieldValue(tableCaption, i, columnName, v, custom_field.SelectedType);
                        fields.Add(f);
                    }
                }
            }
            else
            {
                // Single value field, use CSV Index column value supplied for this field
                CategoryFieldValue f = CreateCategoryFieldValue(custom_field.FieldName, custom_field.Value, custom_field.SelectedType);
                fields.Add(f);
            }
            return fields;
        }

        private static CategoryFieldValue CreateCategoryFieldValue(string column_name, string field_value, string field_type)
        {
            // Row 0 with an empty caption marks a plain, non-table field.
            return CreateCategoryFieldValue("", 0, column_name, field_value, field_type);
        }

        private static CategoryFieldValue CreateCategoryFieldValue(string table_caption, int row_number, string column_name, string field_value, string field_type)
        {
            var field = new CategoryFieldValue();
            field.TableCaption = table_caption;
            field.RowNumber = row_number;
            field.ColumnName = column_name;

            switch (field_type)
            {
                case BOOLEAN_FIELD_TYPE:
                    field.FieldType = Therefore.CategoryFieldTypes.Boolean;
                    field.FieldValue = StringConverter.ConvertToBoolean(field_value);
                    break;

                case CURRENCY_FIELD_TYPE:
                    field.FieldType = Therefore.CategoryFieldTypes.Currency;
                    // An empty value leaves FieldValue unset instead of trying to convert it.
                    // Boolean and the text types are always assigned, even when empty.
                    if (!string.IsNullOrEmpty(field_value))
                        field.FieldValue = StringConverter.ConvertToCurrency(field_value);
                    break;

                case DATE_FIELD_TYPE:
                    field.FieldType = Therefore.CategoryFieldTypes.Date;
                    if (!string.IsNullOrEmpty(field_value))
                        field.FieldValue = StringConverter.ConvertToDate(field_value);
                    break;

                case INTEGER_FIELD_TYPE:
                    field.FieldType = Therefore.CategoryFieldTypes.Integer;
                    if (!string.IsNullOrEmpty(field_value))
                        field.FieldValue = StringConverter.ConvertToInteger(field_value);
                    break;

                case KEYWORD_FIELD_TYPE:
                    field.FieldType = Therefore.CategoryFieldTypes.SingleKeyword;
                    field.FieldValue = field_value;
                    break;

                case KEYWORD_MULTI_FIELD_TYPE:
                    field.FieldType = Therefore.CategoryFieldTypes.MultipleKeyword;
                    field.FieldValue = field_value;
                    break;

                default:
                    field.FieldType = Therefore.CategoryFieldTypes.String;
                    field.FieldValue = field_value;
                    break;
            }
            return field;

        }

        #endregion IUpload Members

        #region Class Methods

        public UserConfigurableParameter[] UploadParameters
        {
            get { return _uploadParams; }
        }

        #endregion Class Methods

        #region Private Methods
        /// <summary>
        /// A reference is looked up by its id, and its name part is ignored. Any other text is
        /// looked up by category name.
        /// </summary>
        private Therefore.Category GetCategoryByReferenceOrName(string input_text)
        {
            if (ObjectReferenceUtil.IsReference(input_text))
            {
                string categoryName;
                int categoryId;
                ObjectReferenceUtil.Split(input_text, out categoryName, out categoryId);
                return Connection.Server.GetCategory(categoryId);
            }
            else
            {
                return Connection.Server.GetCategory(input_text);
            }
        }
        #endregion Private Methods
    }
}
