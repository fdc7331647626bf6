using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using DorsaRix.Interfaces;
using DorsaRix.Interfaces.Associations;

using PriraTor.Interfaces;
using PriraTor.Plugins.DorsaRix.Forms;

namespace PriraTor.Plugins.DorsaRix
{
    internal class Upload_Class : IUpload
    {
        /// <summary>
        /// The field name for selecting the target DorsaRix document path. 
        /// Value = "Folder"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_PATH = "Folder";

        /// <summary>
        /// The field name for selecting the author of the document. 
        /// Value = "Author"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_AUTHOR = "Author";

        /// <summary>
        /// The field name for selecting the importance of the document. 
        /// Value = "Importance"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_IMPORTANCE = "Importance";

        /// <summary>
        /// The field name for selecting the DorsaRix document type. 
        /// Value = "Document Type"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_DOCUMENT_TYPE = "Document Type";

        /// <summary>
        /// The field name for selecting the document completion percentage. 
        /// Value = "Percent Complete"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_PERCENT_COMPLETE = "Percent Complete";

        /// <summary>
        /// The field name for entering version comments. 
        /// Value = "Version Comments"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_VERSION_COMMENTS = "Version Comments";

        /// <summary>
        /// The field name for selecting the user defined metadata property set to apply to the document. 
        /// Value = "Property Set"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_PROPERTY_SET = "Property Set";

        /// <summary>
        /// The field name for selecting the date that the document is to be marked as complete. 
        /// Value = "Completion Date"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_COMPLETION_DATE = "Completion Date";

        /// <summary>
        /// The field name for selecting the date that the document is to have its retention expiry warning. 
        /// Value = "Retention Date"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_RETENTION_DATE = "Retention Date";

        /// <summary>
        /// The field name for selecting the document retention status. 
        /// Value = "Retention Status"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_RETENTION_STATUS = "Retention Status";

        /// <summary>
        /// The field name for selecting the document name to save as. 
        /// Value = "Document Name"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_DOCUMENT_NAME = "Document Name";

        /// <summary>
        /// The field name for selecting the document description. 
        /// Value = "Description"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_DESCRIPTION = "Description";

        /// <summary>
        /// The field name for selecting the document processing instructions. 
        /// Value = "Update Instructions"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_UPDATE_INSTRUCTIONS = "Update Instructions";

        /// <summary>
        /// The field name for selecting the document source. 
        /// Value = "Document Source"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_DOCUMENT_SOURCE = "Document Source";

        /// <summary>
        /// The field name for selecting the document language. 
        /// Value = "Document Language"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_DOCUMENT_LANGUAGE = "Document Language";

        /// <summary>
        /// The field name for selecting the document owner. 
        /// Value = "Owner"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_OWNER = "Owner";

        /// <summary>
        /// The field name for selecting the document keywords. 
        /// Value = "Keywords"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_KEYWORDS = "Keywords";

        /// <summary>
        /// The field name for entering the document comments. 
        /// Value = "Comments"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_COMMENTS = "Comments";

        /// <summary>
        /// The field name for selecting the document workflow to start. 
        /// Value = "Run Workflow"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_RUN_WORKFLOW = "Run Workflow";

        /// <summary>
        /// The field name for selecting allowing version control on the document.
        /// Value = "Allow Version Control"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_ALLOW_VERSION_CONTROL = "Allow Version Control";

        /// <summary>
        /// The field name for selecting the document to be published to HTML. 
        /// Value = "Publish"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_PUBLISH = "Publish";

        /// <summary>
        /// The field name for selecting the document as a new version. 
        /// Value = "Parent Document"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_PARENT_DOCUMENT = "Parent Document";

        /// <summary>
        /// The field name for selecting the documents to be associated with the uploaded file.
        /// Value = "Document Associations"
        /// </summary>
        const string BUILTIN_UPLOAD_FIELD_ASSOCIATIONS = "Document Associations";

        /// <summary>
        /// The type value for character (text) fields.
        /// Value = "CHAR"
        /// </summary>
        const string UPLOAD_FIELD_TYPE_CHAR = "CHAR";

        /// <summary>
        /// The type value for date fields. 
        /// Value = "DATE"
        /// </summary>
        const string UPLOAD_FIELD_TYPE_DATE = "DATE";

        /// <summary>
        /// The type value for numeric value fields. 
        /// Value = "NUMBER"
        /// </summary>
        const string UPLOAD_FIELD_TYPE_NUMBER = "NUMBER";

        /// <summary>
        /// The type value for boolean fields. 
        /// Value = "BOOLEAN"
        /// </summary>
        const string UPLOAD_FIELD_TYPE_BOOLEAN = "BOOLEAN";

        private Connection_Class _connection = null;        
        private PriraTor.Interfaces.UploadTargetField[] _builtinUploadFields = null;
        private string[] _fieldTypes = null;

        public Upload_Class(Connection_Class parent)
        {
            this._connection = parent;

            // This array is passed by reference to every CreateField call and is returned as-is by
            // GetUploadFieldTypes. Changing it changes the types the host offers.
            _fieldTypes

                = new string[] { 
					 UPLOAD_FIELD_TYPE_BOOLEAN
				    ,UPLOAD_FIELD_TYPE_CHAR
				    ,UPLOAD_FIELD_TYPE_DATE
				    ,UPLOAD_FIELD_TYPE_NUMBER 
			    };

            {
                // Folder is the only field created as indexable. Folder, Document Type, Property
                // Set and Parent Document are created with uses_folders set, which marks them as
                // browsable.
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_PATH
                        ,""
                        ,true // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,true
                        ,true
                        ,0
                        ,0
                        ,true // uses_folders
                    );

                // The order in which fields are added is the order they are returned to the host.
                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_DOCUMENT_TYPE
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,true // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_DOCUMENT_NAME
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,true
                        ,true
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_RUN_WORKFLOW
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_PROPERTY_SET
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,true // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_AUTHOR
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_COMPLETION_DATE
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_DATE
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_DESCRIPTION
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_DOCUMENT_LANGUAGE
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_DOCUMENT_SOURCE
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_IMPORTANCE
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_PERCENT_COMPLETE
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_NUMBER
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_RETENTION_DATE
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_DATE
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_RETENTION_STATUS
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_UPDATE_INSTRUCTIONS
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_VERSION_COMMENTS
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_OWNER
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_KEYWORDS
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_COMMENTS
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field
                
                    = _connection.PluginHelper.CreateField( 

                         BUILTIN_UPLOAD_FIELD_ALLOW_VERSION_CONTROL 
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_BOOLEAN
                        ,false
                        ,false
                        ,255
                        ,255
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field
                
                    = _connection.PluginHelper.CreateField( 

                         BUILTIN_UPLOAD_FIELD_PUBLISH 
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_BOOLEAN
                        ,false
                        ,false
                        ,255
                        ,255
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_PARENT_DOCUMENT
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,true // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 

            {
                PriraTor.Interfaces.UploadTargetField field

                    = _connection.PluginHelper.CreateField( 
                        
                         BUILTIN_UPLOAD_FIELD_ASSOCIATIONS
                        ,""
                        ,false // indexable
                        ,ref _fieldTypes
                        ,UPLOAD_FIELD_TYPE_CHAR
                        ,false
                        ,false
                        ,0
                        ,0
                        ,false // uses_folders
                    );

                _connection.PluginHelper.AddField(ref _builtinUploadFields, ref field);
            } 
        }

        #region IUpload implementation starts here

        bool IUpload.AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // This lets users type field names that are not in the built-in list, such as property
            // set fields.
            return true;
        }

        int IUpload.BrowseStaticFieldValue(string field_name, ref string field_value, ref PriraTor.Interfaces.UserConfigurableParameter[] upload_parameters, ref PriraTor.Interfaces.UploadTargetField[] upload_fields)
        {
            if (!_connection.Connected)
            {
                return (int)PriraTor.Interfaces.UploadStatus.usError_Authentication;
            }

            int result = 0;

            string uploadPath = "";

            // The Folder value is needed so that property sets can be looked up by drive. If the
            // Folder field is absent, it stays empty and that browse reports an error.
            foreach (UploadTargetField field in upload_fields)
            {
                if (field.FieldName == BUILTIN_UPLOAD_FIELD_PATH)
                {
                    uploadPath = field.Value;
                    break;
                }
            }

            // The field_name parameter is the field name currently under the
            // user's mouse cursor. If there are multiple browsable fields, 
            // ensure that any form we render is specific to that field name.

            switch (field_name)
            {
                case BUILTIN_UPLOAD_FIELD_PATH:
                    {
                        ChooseFolderProperties_Struct properties; 

                        properties.CanSelectDocument = false;
                        properties.CanSelectFolder = true;
                        properties.FilterFileTypes = null;
                        properties.RootFolderPath = "";
                        properties.ForAssociations = false;

                        // The dialog allows folders only, from the root, and its chosen path
                        // becomes the Folder value.
                        ChooseFolder_Form form = new ChooseFolder_Form(_connection.IXConnector, properties, this._connection);

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            field_value = form.SelectedPath;
                            result = 1;
                        }
                        form.Dispose();
                    }
                    break;
                case BUILTIN_UPLOAD_FIELD_DOCUMENT_TYPE:
                    {
                        result = BrowseDocumentTypeUploadField(ref field_value); 
                    } 
                    break;
                case BUILTIN_UPLOAD_FIELD_PROPERTY_SET:
                    {
                        result = BrowseCustomPropertySetUploadField(uploadPath, ref field_value); 
                    } 
                    break;
                case BUILTIN_UPLOAD_FIELD_PARENT_DOCUMENT:
                    {
                        ChooseFolderProperties_Struct properties;

                        properties.CanSelectDocument = true;
                        properties.CanSelectFolder = false;
                        // Only these extensions are listed when choosing a parent document.
                        string fileTypesStr = "pdf,tif,tiff,jpeg,bmp,gif";
                        properties.FilterFileTypes = fileTypesStr.Split(',');
                        properties.RootFolderPath = "";
                        properties.ForAssociations = false;

                        ChooseFolder_Form form = new ChooseFolder_Form(_connection.IXConnector, properties, this._connection);

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            field_value = form.SelectedPath;
                            result = 1; // OK
                        }
                        form.Dispose();
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Provides a popup selection list of document types to select from.
        /// </summary>
        /// <param name="field_value">The currently selected field value of the document type</param>
        /// <returns>Returns usOK if the document type selection succeeded, 0 if nothing was selected, otherwise usError</returns>
        private int BrowseDocumentTypeUploadField(ref string field_value)
        {
            int resultVal = 0;

            try
            {
                // Local variables
                bool success = true;
                DocumentType_Class[] docTypes = null;
                string[] items = new string[0];
                string doc_type_selected = string.Empty;

                // Get the document types
                if (!this._connection.IXConnector.GetDocumentTypes(out docTypes))
                {
                    _connection.PluginLogger.LogUserErrorMessage("Get document types failed - " + this._connection.IXConnector.LastErrorMessage);
                    success = false;
                    resultVal = (int)PriraTor.Interfaces.UploadStatus.usError;
                }

                // Add each to the list of items to display
                if (success && (docTypes != null))
                {
                    foreach (DocumentType_Class dt in docTypes)
                    {
                        // The array grows by one element per type. This is linear work per item
                        // but is fine for short lists.
                        System.Array.Resize<string>(ref items, items.Length + 1);
                        items[items.GetUpperBound(0)] = dt.TypeName;
                    }
                }

                // Get the default selected type by splitting the field value string
                if (success && (field_value.Contains("::")))
                {
                    string[] dtfield = field_value.Split(new string[] { "::" }, StringSplitOptions.None);
                    doc_type_selected = dtfield[0];
                }

                // Display a list to the user for them to choose from
                if (success && items.Length == 0)
                {
                    _connection.PluginLogger.LogUserErrorMessage("No document types found.");
                    success = false;
                    resultVal = (int)PriraTor.Interfaces.UploadStatus.usError;
                }
                if (success)
                {
                    ChooseFromList_Form showList = new ChooseFromList_Form();
                    bool displayRetVal = showList.ShowChooseFromListForm(this._connection, "Document Types", "Choose an item", items, ref doc_type_selected);

                    // Try to set the selected value based on the user's selection
                    if (displayRetVal)
                    {
                        // The name is matched case-insensitively, and there is no break, so if two
                        // types share a name the last one wins. If nothing matches, the result
                        // stays 0 and field_value is unchanged.
                        foreach (DocumentType_Class dt in docTypes)
                        {
                            if (string.Compare(dt.TypeName, doc_type_selected, true) == 0)
                            {
                                field_value = string.Format("{0}::{1}", dt.TypeName, dt.TypeID);
                                resultVal = (int)PriraTor.Interfaces.UploadStatus.usOK;
                            }
                        }
                    }

                    showList.Dispose();
                    showList = null;
                }
            }
            catch (Exception ex)
            {
                this._connection.PluginLogger.LogException(ex);
                resultVal = (int)PriraTor.Interfaces.UploadStatus.usError;
            }
            return resultVal;
        }

        /// <summary>
        /// Provides a popup selection list of custom property sets to select from.
        /// </summary>
        /// <param name="upload_path">The selected upload folder path</param>
        /// <param name="field_value">The currently selected field value of the property set</param>
        /// <returns>Returns usOK if the custom property set selection succeeded, 0 if nothing was selected, otherwise usError</returns>
        private int BrowseCustomPropertySetUploadField(string upload_path, ref string field_value)
        {
            int resultVal = 0;

            try
            {
                // Local variables
                bool success = true;
                PropertySet_Class[] propSetDefinitions = null;
                string[] items = new string[0];
                string driveName = "";

                if (success && !string.IsNullOrEmpty(upload_path))
                {
                    // Get the drive name from the upload path
                    upload_path = upload_path.Trim(new char[] { '\\', '/' });
                    driveName = upload_path.Split(new char[] { '\\', '/' })[0];
                }

                // Display an error if the drive name is not available, because it is required for 
                //  the GetPropertySetDefinitions method.
                if (success && string.IsNullOrEmpty(driveName))
                {
                    _connection.PluginLogger.LogUserErrorMessage("A valid upload path is required to retrieve property sets");
                    success = false;
                    resultVal = (int)PriraTor.Interfaces.UploadStatus.usError;
                }

                // Get the property set definitions (name, version combined in string)
                if (success && !this._connection.IXConnector.GetPropertySetDefinitions(driveName, out propSetDefinitions))
                {
                    _connection.PluginLogger.LogUserErrorMessage("Get property sets failed - " + this._connection.IXConnector.LastErrorMessage);
                    success = false;
                    resultVal = (int)PriraTor.Interfaces.UploadStatus.usError;
                }

                // Add each property set name/version combo to the list of items to display
                if (success && (propSetDefinitions != null))
                {
                    foreach (PropertySet_Class ps in propSetDefinitions)
                    {
                        System.Array.Resize<string>(ref items, items.Length + 1);
                        items[items.GetUpperBound(0)] = ps.Name;
                    }
                }

                // Display a list to the user for them to choose from
                if (success && items.Length == 0)
                {
                    _connection.PluginLogger.LogUserErrorMessage("No property sets found.");
                    success = false;
                    resultVal = (int)PriraTor.Interfaces.UploadStatus.usError;
                }
                if (success)
                {
                    ChooseFromList_Form showList = new ChooseFromList_Form();
                    // The list form receives field_value by reference and writes the chosen set
                    // name straight into it. The stored value has no ID suffix, unlike the
                    // document type value.
                    bool displayRetVal = showList.ShowChooseFromListForm(this._connection, "Property Sets", "Choose an item", items, ref field_value);
                    resultVal = displayRetVal ? (int)PriraTor.Interfaces.UploadStatus.usOK : 0;

                    showList.Dispose();
                    showList = null;
                }
            }
            catch (Exception ex)
            {
                this._connection.PluginLogger.LogException(ex);
                resultVal = (int)PriraTor.Interfaces.UploadStatus.usError;
            }
            return resultVal;
        }

        int IUpload.EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0; // indicates no custom parameter used by this plugin.
        }

        int IUpload.GetBuiltinUploadFields(ref PriraTor.Interfaces.UploadTargetField[] upload_fields)
        {
            // The host receives the same array instance that the constructor built, not a copy.
            upload_fields = this._builtinUploadFields;
            return (int)PriraTor.Interfaces.UploadStatus.usOK;
        }

        int IUpload.GetCustomUploadFields(ref Interfaces.UploadTargetField[] upload_fields, ref Interfaces.UserConfigurableParameter[] upload_parameters, ref Interfaces.UploadTargetField[] custom_fields)
        {
            // updating the PropertySets gives us an DorsaRix PropertySet object
            // that we can use to create UploadTargetFields representing the custom
            // fields.

            int result = 0;

            try
            {
                bool success = true;
                string propertySetName = "";

                // Return an error if we don't have a valid autentication first
                if (!this._connection.Connected)
                {
                    // This flag is never read, because the method returns at once.
                    success = false;
                    return (int)PriraTor.Interfaces.UploadStatus.usError_Authentication;
                }

                // Scan the list of upload fields and get the property set name selected by the user
                if (success)
                {
                    foreach (UploadTargetField ut in upload_fields)
                    {
                        // There is no break here, so a duplicate Property Set field overrides
                        // earlier ones.
                        if (ut.FieldName == BUILTIN_UPLOAD_FIELD_PROPERTY_SET)
                        {
                            propertySetName = ut.Value;
                        }
                    }

                    if (string.IsNullOrEmpty(propertySetName))
                    {
                        this._connection.PluginLogger.LogUserErrorMessage("A valid property set is required to auto populate upload fields.");
                        success = false;
                        result = (int)UploadStatus.usError;
                    }
                }

                // Get the list of custom fields for the property set
                if (success)
                {
                    PropertySet_Class ps = null;
                    // The set is looked up by name only. When the same property set name appears
                    // more than once, the last match in upload_fields wins.
                    bool getPropertySetRetVal = this._connection.IXConnector.GetPropertySetDefinition(propertySetName, out ps);

                    if (getPropertySetRetVal)
                    {
                        // build an array of UploadTargetField objects
                        for (int psf_counter = 0; psf_counter < ps.Fields.Length; psf_counter++)
                        {
                            // Create an upload target field for this core DorsaRix property set field
                            PropertySetField_Class psf = ps.Fields[psf_counter];
                            // The "::" separated name carries the property set name into
                            // UploadDocument, which splits it apart again. The name is used as
                            // selected, including any "(n)" version suffix.
                            string fieldName = string.Format("{0}::{1}::0", psf.FieldName, propertySetName);

                            UploadTargetField ut
                                = this._connection.PluginHelper.CreateField(
                                     fieldName
                                    , ""
                                    , false
                                    , ref this._fieldTypes
                                    , psf.DataType
                                    , false
                                    , psf.Required
                                    , psf.DataLength
                                    , psf.DataLength
                                    , false);

                            // Set this field to a custom field so that the upload form handles it correctly
                            ut.isUserCustom = true;


                            // Add on to the list of custom fields to return
                            this._connection.PluginHelper.AddField(ref custom_fields, ref ut);
                        }

                        result = (int)UploadStatus.usOK;
                    }
                    else
                    {
                        this._connection.PluginLogger.LogUserErrorMessage("GetCustomUploadFields Error: " + this._connection.IXConnector.LastErrorMessage);
                        result = (int)UploadStatus.usError;
                    }
                }
            }
            catch (Exception ex)
            {
                this._connection.PluginLogger.LogException(ex);
                result = (int)UploadStatus.usError;
            }

            // Set the return flag
            return result;
        }

        int IUpload.GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = this._fieldTypes;

            return (int)PriraTor.Interfaces.UploadStatus.usOK;
        }

        bool IUpload.UploadDocument(string document_path, string index_file_path, ref Interfaces.UploadTargetField[] upload_fields, ref Interfaces.UserConfigurableParameter[] upload_parameters, ref Interfaces.IStatusProvider upload_status)
        {
            // Local variables
            UploadDocumentProperties_Class ixupload = new UploadDocumentProperties_Class();
            FieldValuesBuilder_Class ixfieldvalues = new FieldValuesBuilder_Class();
            string dorsarixfolder = "";
            bool customParentDoc = false;

            // setup default values
            ixupload.Publish = PublishingMode.pmPublish_Disabled;

            // 1. Loop through the upload fields and setup the dorsarix upload properties
            foreach (UploadTargetField field in upload_fields)
            {
                // ignore any field that contains no data
                if (string.IsNullOrEmpty(field.Value))
                {
                    continue;
                }

                switch (field.FieldName)
                {
                    case BUILTIN_UPLOAD_FIELD_PROPERTY_SET:
                        {
                            // This is not a builting upload field for DorsaRix, 
                            //  so ignore it here. We only want to set up the property
                            //  set fields when we go through the custom fields.
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_DOCUMENT_TYPE:
                        {
                            // The document type field either has no data or a
                            //  document type and a document type id in a string delimited with the token.
                            //
                            //  Possible Document Type Field Values:
                            //      1) "Generic"
                            //      2) "Contract::34"

                            // Ignore the generic type as it is the default
                            if (field.Value.StartsWith("generic", StringComparison.CurrentCultureIgnoreCase))
                            {
                                continue;
                            }

                            // This takes the ID after "::". A non-generic value with no "::", such
                            // as "Contract", throws IndexOutOfRangeException. A non-numeric ID
                            // makes int.Parse throw FormatException. Neither is caught here.
                            string typeID = field.Value.Split(new string[] { "::" }, StringSplitOptions.None)[1];

                            // The value is "TypeName::TypeID" as written by
                            // BrowseDocumentTypeUploadField, so "Contract::34" sets the ID to 34.
                            ixupload.DocumentTypeID = int.Parse(typeID);
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_PATH:
                        {
                            // Get the DorsaRix folder path to save to
                            dorsarixfolder = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_VERSION_COMMENTS:
                        {
                            // Set the version comments to be assigned to the document when it is uploaded
                            ixupload.VersionComments = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_DOCUMENT_NAME:
                        {
                            ixupload.DocumentName = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_AUTHOR:
                        {
                            ixupload.Author = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_DESCRIPTION:
                        {
                            ixupload.Description = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_UPDATE_INSTRUCTIONS:
                        {
                            ixupload.UpdateInstructions = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_DOCUMENT_SOURCE:
                        {
                            ixupload.Source = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_DOCUMENT_LANGUAGE:
                        {
                            ixupload.Language = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_IMPORTANCE:
                        {
                            // These parse the value with the current culture and throw on
                            // malformed input. The exception is not caught here and escapes
                            // UploadDocument.
                            ixupload.Importance = Int16.Parse(field.Value);
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_PERCENT_COMPLETE:
                        {
                            ixupload.PercentComplete = Int32.Parse(field.Value);
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_COMPLETION_DATE:
                        {
                            ixupload.CompletionDate = DateTime.Parse(field.Value);
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_RETENTION_STATUS:
                        {
                            // The value may be the numeric code or its lowercase label, and the
                            // match is case-sensitive. Any other value leaves the status at its
                            // default.
                            switch (field.Value)
                            {
                                case "0":
                                case "no retention":
                                    ixupload.RetentionStatus = 0;
                                    continue;

                                case "1":
                                case "forever":
                                    ixupload.RetentionStatus = 1;
                                    continue;

                                case "2":
                                case "until the specified date":
                                    ixupload.RetentionStatus = 2;
                                    continue;
                            }

                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_RETENTION_DATE:
                        {
                            // Set the retention date        
                            ixupload.RetentionDate = DateTime.Parse(field.Value);
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_OWNER:
                        {
                            ixupload.Owner = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_KEYWORDS:
                        {
                            ixupload.Keywords = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_COMMENTS:
                        {
                            ixupload.Comments = field.Value;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_RUN_WORKFLOW:
                        {
                            // The field value is passed straight through as the workflow to start.
                            ixupload.Workflow = new FlowStartProperties_Class(field.Value);
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_ALLOW_VERSION_CONTROL:
                        {
                            // The value is true if it starts with T, True, Y, Yes or 1, in any
                            // case. Because the pattern is anchored only at the start, "Tomato"
                            // and "10" also count as true.
                            if (Regex.IsMatch(field.Value, "^(T(rue)?|Y(es)?|1)", RegexOptions.IgnoreCase))
                            {
                                customParentDoc = true;
                            }
                            else
                            {
                                // A false value still allows versioning when a parent document is
                                // already set. This depends on field order: if Parent Document
                                // comes after this field, ParentDocument is still empty at this
                                // point.
                                customParentDoc = !string.IsNullOrEmpty(ixupload.ParentDocument);
                            }
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_PUBLISH:
                        {
                            if (Regex.IsMatch(field.Value, "^(T(rue)?|Y(es)?|1)", RegexOptions.IgnoreCase))
                            {
                                ixupload.Publish = PublishingMode.pmPublish_ToHTML;
                            }
                            else
                            {
                                // A false value leaves publishing disabled, as does an absent or
                                // empty Publish field.
                                ixupload.Publish = PublishingMode.pmPublish_Disabled;
                            }
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_PARENT_DOCUMENT:
                        {
                            ixupload.ParentDocument = field.Value;
                            if (string.IsNullOrEmpty(field.Value))
                            {
                                continue;
                            }
                            // Uploading as a new version forces the target folder to the parent's
                            // folder and overrides the Folder field, whichever of the two fields
                            // comes first.
                            dorsarixfolder = Path.GetDirectoryName(field.Value);
                            customParentDoc = true;
                            continue;
                        }

                    case BUILTIN_UPLOAD_FIELD_ASSOCIATIONS:
                        {
                            ixupload.DocumentAssociations = field.Value;
                            continue;
                        }
                }

                // All other fields left over should be ones related to a property set

                // NOTE: The propertyset name is suffixed with the version in brackets if there are duplicates

                string propertySetName = field.FieldName.Split(new string[] { "::" }, StringSplitOptions.None)[1];
                // Custom field names have the form "field::propertyset::0" as built in
                // GetCustomUploadFields. A name with no "::" throws IndexOutOfRangeException at
                // index 1, and nothing in UploadDocument catches it.
                string fieldName = field.FieldName.Split(new string[] { "::" }, StringSplitOptions.None)[0];

                // A set named "Contacts (3)" yields version 3 and is then stored as "Contacts". A
                // name with no trailing "(n)" yields 0, and the name is left unchanged.
                int propertySetVersion = GetPropertySetVersionFromName(propertySetName);
                if (propertySetVersion > 0)
                {
                    propertySetName = propertySetName.Replace(string.Format("({0})", propertySetVersion), "").Trim();
                }

                // Values in this property set are comma separated. "a, b,c" becomes three entries
                // "a", "b" and "c", each trimmed and added under the same field name.
                if (propertySetName == "NAPIER_KEYWORDS")
                {
                    string[] fieldValues = field.Value.Split(new char[] { ',' });

                    for (int tempcounter = 0; tempcounter < fieldValues.Length; tempcounter++)
                    {
                        ixfieldvalues.AddPropertySetField(propertySetName, propertySetVersion, fieldName, fieldValues[tempcounter].Trim());
                    }
                }
                else
                {
                    // All other field types
                    ixfieldvalues.AddPropertySetField(propertySetName, propertySetVersion, fieldName, field.Value);
                }
            }

            // Build the full upload path
            string uploadFullPath = "";
            // With no parent document, the source file's extension is appended, so "Invoice" plus
            // "scan.pdf" becomes "Invoice.pdf". With a parent document, the parent's file name is
            // reused so the upload lands on the same path.
            if (string.IsNullOrEmpty(ixupload.ParentDocument))
            {
                ixupload.DocumentName = ixupload.DocumentName + Path.GetExtension(document_path);
                uploadFullPath = Path.Combine(dorsarixfolder, ixupload.DocumentName);
            }
            else
            {
                ixupload.DocumentName = Path.GetFileName(ixupload.ParentDocument);
                uploadFullPath = Path.Combine(dorsarixfolder, ixupload.DocumentName);
            }

            // Set the property sets for the final properties
            ixupload.PropertySets = ixfieldvalues.PropertySets;

            // Setup the upload status helper
            bool uploadSucceeded = false;
            Interfaces.IStatusProvider status = upload_status;
            // There are three progress steps: metadata, optional associations, and success or
            // failure. When no associations are given, one increment is never used.
            status.ProgessIncrements = 3;
            status.SetStatus("Uploading File Content", 0);
            this._connection.PluginLogger.LogInfoNormal("Uploading file content to server");

            // Upload the file 
            int documentId = 0;
            string actualFileName = "";
            // customParentDoc is true when a parent document is given or version control is
            // requested. documentId and actualFileName come from the server.
            if (this._connection.IXConnector.UploadFile(document_path, uploadFullPath, ixupload.VersionComments, customParentDoc, out documentId, out actualFileName))
            {
                this._connection.PluginLogger.LogInfoNormal("Upload file content successful");
                this._connection.PluginLogger.LogInfoNormal("Applying metadata to document");
                status.IncrementStatus("Applying Document Metadata");

                // Update the ixupload document name first if it is different to the uploaded file name
                if (!string.IsNullOrEmpty(actualFileName) && (ixupload.DocumentName != actualFileName))
                {
                    uploadFullPath = Path.Combine(dorsarixfolder, actualFileName);
                    ixupload.DocumentName = actualFileName;
                }

                // Now associate the documents if there are any
                if (!string.IsNullOrEmpty(ixupload.DocumentAssociations))
                {
                    this._connection.PluginLogger.LogInfoNormal("Applying document associations");
                    status.IncrementStatus("Applying Document Associations");

                    // Associations are made against the path after any server rename, because
                    // this call comes after the name update above. The result of this call is
                    // ignored, so a failed association does not fail the upload.
                    AssociateDocuments(uploadFullPath, ixupload.DocumentAssociations);
                }

                // Upload and apply metadata to the document
                if (this._connection.IXConnector.UploadDocument(uploadFullPath, ixupload))
                {
                    // Notify user that everything uploaded fine
                    this._connection.PluginLogger.LogInfoNormal("Upload successful");
                    status.IncrementStatus("Upload successful");
                    // The ID is saved only when both the content upload and the metadata step
                    // succeed.
                    this._connection.LastDocumentID = documentId; // save id for the AuditInfo plugin
                    uploadSucceeded = true;
                }
            }

            // If any step failed above, then inform the user that the upload failed
            if (!uploadSucceeded)
            {
                status.IncrementStatus("Upload failed");
                // The reported text is the connector's last error, even when it was the content
                // upload rather than the metadata step that failed.
                string err = this._connection.IXConnector.LastErrorMessage;
                this._connection.PluginLogger.LogUserErrorMessage(err);
            }

            // Return the result
            return uploadSucceeded;
        }

        /// <summary>
        /// Associate one document with one or more other documents.
        /// </summary>
        /// <param name="source_path">Path of the source doc for associations</param>
        /// <param name="associated_documents_string">Delimited string of associated documents</param>
        /// <returns>true if documents associated successfully, false otherwise</returns>
        public bool AssociateDocuments(string source_path, string associated_documents_string)
        {
            try {
                string[] pair_separator = {" ||| "};
                // The format is "path || type ||| path || type". Each type must be an integer that
                // is cast to AssociationType. Pairs that lack exactly two parts or have a
                // non-numeric type are skipped without a message. An empty string sends an empty
                // array to the connector.
                string[] association_pairs = associated_documents_string.Split(pair_separator, StringSplitOptions.RemoveEmptyEntries);
                List<AssociatedDocument> documents_to_associate = new List<AssociatedDocument>();
                foreach (string pair_string in association_pairs) {
                    string[] pair_parts = pair_string.Split(new string[] { " || " }, StringSplitOptions.RemoveEmptyEntries);
                    int assoc_type_number;
                    if ((pair_parts != null) && (pair_parts.Length == 2) && (Int32.TryParse(pair_parts[1], out assoc_type_number))) {
                        documents_to_associate.Add(new AssociatedDocument() {
                            AssociatedDocumentPath = pair_parts[0],
                            AssociationType = (AssociationType)assoc_type_number
                        });
                    }
                }
                return this._connection.IXConnector.AssociateDocuments(source_path, documents_to_associate.ToArray());
            } catch (Exception ex) {
                this._connection.PluginLogger.LogException(ex);
                return false;
            }
        }

        private int GetPropertySetVersionFromName(string property_set_name)
        {
            int result = 0;

            try
            {
                // This matches only a trailing "(digits)", as in "Name (2)". A number that does
                // not fit in an int makes Parse throw, and the method then returns 0.
                if (Regex.IsMatch(property_set_name, @"\((\d+)\)$"))
                {
                    this._connection.PluginLogger.LogInfoNormal("Extracting Property Set Version");
                    result = Int32.Parse(Regex.Match(property_set_name, @"(?<=\()\d+(?=\)$)").Value);
                }
                return result;
            }
            catch (Exception ex)
            {
                this._connection.PluginLogger.LogErrorSevere("Error in GetPropertySetVersionFromName: Unable to determine property set version from name: {0}", ex.Message);
                return 0;
            }
        }

        Interfaces.UserConfigurableParameter[] IUpload.UploadParameters
        {
            // This plugin exposes no configurable upload parameters.
            get { return null; }
        }

        #endregion

    }
}
