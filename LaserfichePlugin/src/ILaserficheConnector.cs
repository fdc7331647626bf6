/*
 * Defines the data shapes and the contract the plugin uses to talk to a Laserfiche repository.
 * ILaserficheConnector covers connecting, finding and creating entries, writing documents in
 * several ways, exporting, and reading database-wide lists and template field definitions. The
 * structs carry field definitions, field values and links between those calls and their callers.
 * Its template lookups return field Type strings that are matched against
 * LaserficheConstants_Class, and PluginHelper filters fields by those constants.
 */
using System;
using System.Collections.Generic;

namespace LaserfichePlugin
{
    /// <summary>
    /// Describes one template field. PluginHelper.GetListFieldNames keeps only entries whose Type
    /// equals FIELD_TYPE_LIST exactly, so a field typed any other way is left out of the list-field
    /// names.
    /// </summary>
    public struct TemplateFieldInfo_Struct
    {
        public string Name;
        public string DefaultValue;
        public string Regex;
        public string RegexError;
        public string Type;
        public int Size;
        public bool Required;
        public bool MultiValued;
        public string[] ValidValues;
    }

    /// <summary>
    /// Holds one field's entered values as strings in StringValues, next to a separate
    /// ValidatedValues array of objects.
    /// </summary>
    public struct FieldValue_Struct
    {
        public string Name;
        public string Type;
        public string[] StringValues;
        public object[] ValidatedValues;
    }

    public struct LinkValue_Struct
    {
        public string LinkTo;
        public string LinkType;
    }

    /// <summary>
    /// The members take the values 0 to 3 in the order listed, so reordering them changes any
    /// numeric value already stored or compared.
    /// </summary>
    public enum DocumentActions
    {
        NewVersion,
        ReplacePages,
        AppendPages,
        PrependPages,
    }

    /// <summary>
    /// Each bool-returning method signals success through its return value. Its out parameters,
    /// such as error_message, are assigned on every return, as C# requires.
    /// </summary>
    interface ILaserficheConnector
    {
        bool Connect(string server_name, string database_name, string user_name, string password, bool use_ssl, out string error_message);
        void Disconnect();

        LFItemObj GetEntryByName(int parent_id, string entry_name);
        LFItemObj GetEntryByID(int entry_id);
        /// <summary>
        /// create_missing_folders lets a path lookup also build the folders it passes through
        /// instead of stopping at the first missing one.
        /// </summary>
        LFItemObj GetEntryByPath(string entry_path, bool create_missing_folders);
        bool GetDBRootFolder(out LFItemObj root_folder);
        /// <summary>
        /// auto_rename and the out folder_id let the caller learn the id of the folder actually
        /// created, whatever name it ended up with.
        /// </summary>
        bool CreateFolder(int partent_id, string folder_name, bool auto_rename, out int folder_id, out string error_message);
        bool GetFolderContents(int parent_id, out LFItemObj[] items);
        bool ChildEntryExists(int parent_id, string entry_name);

        bool CreateDocument(int folder_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message);
        bool UploadRevision(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message);
        bool ReplaceDocument(int document_id, string document_path, CreateDocumentOptions create_options, out LFItemObj document_info, out string error_message);
        /// <summary>
        /// AppendDocument and PrependDocument take a DocumentTools instance in addition to the
        /// options the other write methods take.
        /// </summary>
        bool AppendDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message);
        bool PrependDocument(int document_id, string document_path, CreateDocumentOptions create_options, PriraTor.PluginUtils.Common.DocumentTools document_tools, out LFItemObj document_info, out string error_message);

        bool ExportFile(string document_path, string export_folder, out string returned_document_path, out LFItemObj document_info);

        string[] GetDBLinkTypes();
        void GetDBTags(out string[] tag_names, out string[] descriptions);
        string[] GetDBTemplates();
        string[] GetDBVolumes();

        bool GetTemplateFields(string template_name, out TemplateFieldInfo_Struct[] fields);
        /// <summary>
        /// The array is passed by ref, so an implementation may fill the elements' ValidatedValues
        /// or replace the whole array.
        /// </summary>
        void ValidateFieldValues(string template_name, ref FieldValue_Struct[] fields);
        string[] GetTemplateFieldListValues(string template_name, string field_name);

    }

    static class LaserficheConstants_Class
    {
        /// <summary>
        /// The \n splits the message into two lines: the required-field sentence and the
        /// invalid-value sentence.
        /// </summary>
        internal const string REQUIRED_FIELD_ERROR = "One or more required fields in the selected template have not been filled in. These fields must have data entered in them before the fields can be updated. \nOne or more template field values supplied are invalid.";

        /// <summary>
        /// These strings are compared by exact, case-sensitive equality against
        /// TemplateFieldInfo_Struct.Type.
        /// </summary>
        internal const string FIELD_TYPE_STRING = "String";
        internal const string FIELD_TYPE_DATE = "Date";
        internal const string FIELD_TYPE_DATETIME = "Date/Time";
        internal const string FIELD_TYPE_LIST = "List";
        internal const string FIELD_TYPE_LONG = "Long";
        internal const string FIELD_TYPE_NUMBER = "Number";
        internal const string FIELD_TYPE_SHORT = "Short";
        internal const string FIELD_TYPE_TIME = "Time";
        internal const string FIELD_TYPE_DATA = "Data";
        internal const string FIELD_TYPE_UNKNOWN = "Unknown";
    }

    /// <summary>
    /// A default-constructed instance has null strings and false flags.
    /// </summary>
    struct OutputSettings_Struct
    {
        internal string DefaultEntryPath;
        internal string DefaultVolume;
        internal string DefaultTemplate;
        internal string DocumentPath;
        internal bool GenerateSearchableText;
        internal bool IsElectronicFile;
    }
}
