using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.Controls;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Common.Utilities;
using PriraTor.Connectors.Sdk.Core;

// ReSharper disable once CheckNamespace
namespace PriraTor.Connectors.AlraVia.ContentServer.Client.Actions
{
    /// <summary>
    /// This action files a document as a new document or a new version. Optionally it first builds
    /// a nested folder or compound-document path and applies metadata, which is rolled back on
    /// failure.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    internal class UploadDocument : IUploadDocument
    {
        /// <summary>
        /// Supplies CreateClientAsync to every server-facing method. The constructor refuses null,
        /// so this field is never null once an instance exists.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>
        /// These are the settings for one sub-folder or compound document, taken from the fields
        /// for position N.
        /// </summary>
        private class ContainerProperties
        {
            /// <summary>
            /// Chooses between CreateFolderAsync and CreateCompoundDocumentAsync when
            /// BuildSubFolderPathAsync must create this container; it has no effect when a node
            /// with the same name already exists under the parent.
            /// </summary>
            public ContainerTypes ContainerType { get; set; }
            /// <summary>
            /// Serves both as the name searched for under the current parent and as the name given
            /// to a created container. Padded entries whose name field never arrives keep null
            /// here.
            /// </summary>
            public string DisplayName { get; set; }
            /// <summary>
            /// Applied with ClassifyAsync only to a container that BuildSubFolderPathAsync creates,
            /// and only when the session uses records management.
            /// </summary>
            public long? ClassificationId { get; set; }
            /// <summary>
            /// Only true makes BuildSubFolderPathAsync call MarkOfficialAsync; null and false both
            /// leave the container unmarked.
            /// </summary>
            public bool? MarkOffical { get; set; }
            /// <summary>
            /// Set on a created container through UpdateNicknameAsync; a null or empty nickname
            /// skips that call.
            /// </summary>
            public string Nickname { get; set; }
            /// <summary>
            /// Passed to the create call for the container, so these attributes reach only
            /// containers created during this upload, never an existing container that is reused.
            /// </summary>
            public List<CategoryValue> CategoryValues { get; set; }
        }

        /// <summary>
        /// Holds everything FieldReader.Read gathers for one upload. UploadDocument chooses the
        /// path from it and hands the same object to the sub-folder, version and new-document
        /// methods.
        /// </summary>
        private class UploadProperties
        {
            /// <summary>
            /// When a document with the upload's name already sits in the final folder, true turns
            /// the upload into a new version of that document and false makes the action fail.
            /// </summary>
            public bool UpdateExistingDocument { get; set; }
            /// <summary>
            /// True returns Success right after the sub-folder work, so no file is sent. With a
            /// document target it returns before anything is changed on the server.
            /// </summary>
            public bool BypassDocumentUpload { get; set; }
            /// <summary>
            /// Governs only missing folders; false makes BuildSubFolderPathAsync return an error
            /// naming the first folder it could not find.
            /// </summary>
            public bool CreateMissingFolders { get; set; }
            /// <summary>
            /// The same ClassifyInfo is sent with each of the new document's classification ids;
            /// containers are classified with an empty one instead.
            /// </summary>
            public ClassifyInfo RecordsManagementFields { get; set; }
            /// <summary>
            /// Null unless the MarkOfficial field has a value. Any non-null value adds a progress
            /// step, but only true marks the new document as official.
            /// </summary>
            public bool? MarkOfficial { get; set; }
            /// <summary>
            /// Names the new document and is the name searched for duplicates in the final folder;
            /// a new version ignores it.
            /// </summary>
            public string DocumentName { get; set; }
            /// <summary>
            /// Sent with both a new document and a new version.
            /// </summary>
            public string Description { get; set; }
            /// <summary>
            /// Applied only to a newly created document; if setting it fails, that document is
            /// deleted again.
            /// </summary>
            public string Nickname { get; set; }
            /// <summary>
            /// Document-level attributes grouped by category id, one CategoryValue per category,
            /// sent with both the create and the add-version calls.
            /// </summary>
            public List<CategoryValue> CategoryValues { get; set; }
            /// <summary>
            /// Null when the Classification field is empty; otherwise every id is applied to a new
            /// document in list order.
            /// </summary>
            public List<long> ClassificationIds { get; set; }
            /// <summary>
            /// Null when the field is empty. A value of 0 or less is read and counted as a progress
            /// step but never sent to the server.
            /// </summary>
            public int? SecurityLevel { get; set; }
            /// <summary>
            /// Markings from the comma list, sent in a single call to a new document when the
            /// session uses security clearance.
            /// </summary>
            public List<string> SupplementalMarkings { get; set; }
            /// <summary>
            /// Where the upload starts: a folder-like node under which containers and the document
            /// are placed, or a document that receives a new version.
            /// </summary>
            public ObjectHandle ParentNode { get; set; }
            /// <summary>
            /// Workflow map started for a new document after every other post-upload step has
            /// succeeded; a failed start deletes the document.
            /// </summary>
            public ObjectHandle WorkflowMap { get; set; }
            /// <summary>
            /// Entry i holds the settings of position i+1, so '[SubFolder3]Nickname' lives at index
            /// 2 and that container is nested inside the containers at indexes 0 and 1.
            /// </summary>
            public List<ContainerProperties> SubFolders { get; set; }
            /// <summary>
            /// Passed unchanged to both CreateDocumentAsync and AddVersionAsync.
            /// </summary>
            public bool InheritCategories { get; set; }
        }

        /// <summary>
        /// Turns the configured settings and the field values into UploadProperties, throwing on
        /// any value or name it cannot parse, so a bad field stops the upload before anything is
        /// created on the server.
        /// </summary>
        private static class FieldReader
        {
            /// <summary>
            /// Settings are read first, then fields. The result always has non-null CategoryValues,
            /// RecordsManagementFields and SubFolders. ParentNode stays null if the Document/Folder
            /// field is empty.
            /// </summary>
            public static UploadProperties Read(ILogger logger, ISettings upload_settings, IFieldSet upload_field_set)
            {
                var result = new UploadProperties();
                ReadSettings(result, upload_settings);
                ReadFields(logger, result, upload_field_set.Fields);
                return result;
            }

            /// <summary>
            /// Reads the check boxes by the keys SettingDefinitions registered; the keys must stay
            /// identical in both places or the index lookup fails.
            /// </summary>
            private static void ReadSettings(UploadProperties upload_properties, ISettings upload_settings)
            {
                upload_properties.UpdateExistingDocument = upload_settings[UPDATE_EXISTING_DOCUMENT].Checked;
                upload_properties.BypassDocumentUpload = upload_settings[BYPASS_DOCUMENT_UPLOAD].Checked;
                upload_properties.CreateMissingFolders = upload_settings[CREATE_MISSING_FOLDERS].Checked;
            }

            /// <summary>
            /// Built-in names are matched exactly by the outer switch, so case matters there, while
            /// everything else is classified by GetCustomFieldType, whose patterns ignore case. For
            /// single-valued properties a later field overwrites an earlier one.
            /// </summary>
            private static void ReadFields(ILogger logger, UploadProperties upload_properties, IEnumerable<ITargetField> fields)
            {
                // Created before the loop so that attribute fields and numbered container fields,
                // which may arrive in any order, always have a list or object to add to.
                upload_properties.CategoryValues = new List<CategoryValue>();
                upload_properties.RecordsManagementFields = new ClassifyInfo();
                upload_properties.SubFolders = new List<ContainerProperties>();

                foreach (var field in fields)
                {
                    // Empty fields are ignored. An unset field therefore leaves its property null
                    // or false, and never clears a value.
                    if (string.IsNullOrEmpty(field.Value))
                        continue;

                    // Every non-empty value is written to the debug log before it is parsed, so a
                    // value that later throws can still be found in the log.
                    logger.LogDebugMessage(LogLevel.Debug, $"Setting '{field.Name}' = '{field.Value}'");

                    // The comparison is exact, so 'title' misses the Title case, goes on to
                    // GetCustomFieldType, matches no pattern there and throws as an unknown field.
                    switch (field.Name)
                    {
                        // The category field only selects which category's attributes to list at
                        // design time. The values themselves arrive through the
                        // "id::version::name" custom fields.
                        case UPLOAD_FIELD_CATEGORY:
                            break;
                        case UPLOAD_FIELD_TITLE:
                            upload_properties.DocumentName = field.Value;
                            break;
                        case UPLOAD_FIELD_DOCUMENT_OR_FOLDER:
                            // Reads the handle text that BrowseStaticFieldValue wrote with
                            // ObjectHandle.Serialise; UploadDocument later passes its VolumeId and
                            // NodeId to GetNodeAsync.
                            upload_properties.ParentNode = ObjectHandle.Deserialise(field.Value);
                            break;
                        case UPLOAD_FIELD_CLASSIFICATION:
                            // Empty pieces are dropped, so '12,,34' still yields two ids;
                            // long.Parse allows white space around digits, so '12, 34' works too.
                            var string_classification_ids = field.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            // Several classifications are given as a comma list, for example
                            // "12,34" becomes [12, 34]. long.Parse throws on a non-numeric entry,
                            // and that failure aborts the upload.
                            upload_properties.ClassificationIds = string_classification_ids.Select(classification_id => long.Parse(classification_id)).ToList();
                            break;
                        case UPLOAD_FIELD_DESCRIPTION:
                            upload_properties.Description = field.Value;
                            break;
                        case UPLOAD_FIELD_NICKNAME:
                            upload_properties.Nickname = field.Value;
                            break;
                        case UPLOAD_FIELD_SECURITY_LEVEL:
                            // int.Parse throws on non-numeric input. The value normally comes from
                            // the security level picker.
                            upload_properties.SecurityLevel = int.Parse(field.Value);
                            break;
                        case UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS:
                            // Pieces are not trimmed, so 'A, B' keeps a leading space on the
                            // second marking, whereas the markings picker writes 'A,B' with none.
                            upload_properties.SupplementalMarkings = field.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                            break;
                        case UPLOAD_FIELD_RM_RECORD_DATE:
                            // Each records-management date field below is converted the same way
                            // with ConvertToDate before it is stored in the shared ClassifyInfo.
                            upload_properties.RecordsManagementFields.DocDate = field.Value.ConvertToDate();
                            break;
                        case UPLOAD_FIELD_RM_OFFICIAL:
                            // Converted with ConvertToBoolean rather than the yes/true/1 pattern
                            // used for InheritCategories and the container MarkOfficial fields, so
                            // the text accepted here is whatever ConvertToBoolean allows.
                            upload_properties.MarkOfficial = field.Value.ConvertToBoolean();
                            break;
                        case UPLOAD_FIELD_RM_ACCESSION:
                            // Text records-management fields are copied as given, without trimming
                            // or checks, into the ClassifyInfo later sent with each
                            // classification.
                            upload_properties.RecordsManagementFields.Accession = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_ADDRESSEE:
                            upload_properties.RecordsManagementFields.Addressee = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_CYCLE_PERIOD:
                            // The cycle period is the only integer records-management field and
                            // goes through ConvertToInteger.
                            upload_properties.RecordsManagementFields.CyclePeriod = field.Value.ConvertToInteger();
                            break;
                        case UPLOAD_FIELD_RM_ESSENTIAL:
                            upload_properties.RecordsManagementFields.Essential = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_ESTABLISHMENT:
                            upload_properties.RecordsManagementFields.Establishment = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_LAST_REVIEW_DATE:
                            upload_properties.RecordsManagementFields.LastReviewDate = field.Value.ConvertToDate();
                            break;
                        case UPLOAD_FIELD_RM_NEXT_REVIEW_DATE:
                            upload_properties.RecordsManagementFields.NextReviewDate = field.Value.ConvertToDate();
                            break;
                        case UPLOAD_FIELD_RM_ORIGINATOR:
                            upload_properties.RecordsManagementFields.Originator = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_RECEVIED_DATE:
                            upload_properties.RecordsManagementFields.ReceivedDate = field.Value.ConvertToDate();
                            break;
                        case UPLOAD_FIELD_RM_RSI:
                            upload_properties.RecordsManagementFields.RSI = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_SENT_TO:
                            upload_properties.RecordsManagementFields.SentTo = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_STATUS:
                            upload_properties.RecordsManagementFields.Status = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_STATUS_DATE:
                            upload_properties.RecordsManagementFields.StatusDate = field.Value.ConvertToDate();
                            break;
                        case UPLOAD_FIELD_RM_STORAGE:
                            upload_properties.RecordsManagementFields.Storage = field.Value;
                            break;
                        case UPLOAD_FIELD_RM_SUBJECT:
                            upload_properties.RecordsManagementFields.Subject = field.Value;
                            break;
                        case UPLOAD_FIELD_WORKFLOW:
                            // The map's VolumeId and NodeId are later passed to StartWorkflowAsync
                            // together with the new document id.
                            upload_properties.WorkflowMap = ObjectHandle.Deserialise(field.Value);
                            break;
                        case UPLOAD_FIELD_INHERIT_CATEGORIES:
                            // Only "y", "yes", "t", "true" or "1", in any case, count as true. Any
                            // other value leaves InheritCategories false.
                            upload_properties.InheritCategories = Regex.IsMatch(field.Value, @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
                            break;
                        default:

                            // Names not in the built-in list arrive here: category attributes in
                            // the 'id::version::name' form and the numbered SubFolder or
                            // CompoundDocument fields.
                            switch (GetCustomFieldType(field.Name))
                            {
                                case CustomFieldTypes.DocumentAttribute:
                                    // The full field name is the attribute reference, and
                                    // SelectedType is the data type chosen for this field in the
                                    // designer.
                                    AppendCategoryAttributeValue(logger, upload_properties.CategoryValues, field.Name, field.SelectedType, field.Value);
                                    break;
                                case CustomFieldTypes.SubFolderName:
                                case CustomFieldTypes.SubFolderNickname:
                                case CustomFieldTypes.SubFolderClassification:
                                case CustomFieldTypes.SubFolderMarkOfficial:
                                case CustomFieldTypes.SubFolderAttribute:
                                    // Get position and field name    
                                    var folder_value = Regex.Replace(field.Name, @"^\[?(SubFolder|CompoundDocument)([0-9]{1,2}).*$", "$2", RegexOptions.IgnoreCase);
                                    // This strips the "[SubFolderN]" or "CompoundDocumentN"
                                    // prefix. What remains, such as "123::0::Name", is the
                                    // category attribute reference that
                                    // AppendCategoryAttributeValue parses.
                                    var folder_field_name = Regex.Replace(field.Name, @"^\[?(SubFolder|CompoundDocument)[0-9]{1,2}\]?", "", RegexOptions.IgnoreCase);
                                    // The container type is recorded only when the name field
                                    // (SubFolderN or CompoundDocumentN) is read. Other per-folder
                                    // fields leave ContainerType at its default, which is Folder.
                                    var folder_type = Regex.IsMatch(field.Name, @"SubFolder", RegexOptions.IgnoreCase) ? ContainerTypes.Folder : ContainerTypes.CompoundDocument;
                                    // folder_value holds the one or two digits after the prefix,
                                    // so '[SubFolder12]Nickname' gives '12' and index 11. A
                                    // position of 0 gives -1, and the list indexer below then
                                    // throws, so positions start at 1.
                                    var properties_index = int.Parse(folder_value) - 1;

                                    // The list is padded with empty entries so that the index
                                    // taken from the field name exists. The condition comes down
                                    // to Count < properties_index + 1. For example,
                                    // "[SubFolder3]Nickname" arriving first grows an empty list to
                                    // three entries. Entries 1 and 2 keep a null DisplayName until
                                    // their own name fields are read.
                                    while (upload_properties.SubFolders.Count < Math.Max((properties_index + 1), upload_properties.SubFolders.Count))
                                    {
                                        upload_properties.SubFolders.Add(new ContainerProperties
                                        {
                                            CategoryValues = new List<CategoryValue>()
                                        });
                                    }

                                    // The entry is the object held in the list, so the assignments
                                    // below change the stored container settings directly.
                                    var folder_properties = upload_properties.SubFolders[properties_index];

                                    // The field type is classified a second time because the outer
                                    // switch groups all sub-folder cases together; this switch
                                    // picks the property to set.
                                    switch (GetCustomFieldType(field.Name))
                                    {
                                        case CustomFieldTypes.SubFolderName:
                                            // A second name field for the same position overwrites
                                            // both the name and the type; 'SubFolder2' read before
                                            // 'CompoundDocument2' leaves entry 1 a compound
                                            // document with the second name.
                                            folder_properties.DisplayName = field.Value;
                                            folder_properties.ContainerType = folder_type;
                                            break;
                                        case CustomFieldTypes.SubFolderClassification:
                                            // Only one id is accepted per container; a comma list
                                            // such as '1,2' makes long.Parse throw, which stops
                                            // the upload.
                                            folder_properties.ClassificationId = long.Parse(field.Value);
                                            break;
                                        case CustomFieldTypes.SubFolderMarkOfficial:
                                            // A value that does not match the pattern, such as
                                            // 'no' or 'on', stores false rather than leaving null.
                                            folder_properties.MarkOffical = Regex.IsMatch(field.Value, @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
                                            break;
                                        case CustomFieldTypes.SubFolderNickname:
                                            folder_properties.Nickname = field.Value;
                                            break;
                                        case CustomFieldTypes.SubFolderAttribute:
                                            // The stripped name is used so the attribute parses in
                                            // the same 'id::version::name' form as a document
                                            // attribute.
                                            AppendCategoryAttributeValue(logger, folder_properties.CategoryValues, folder_field_name, field.SelectedType, field.Value);
                                            break;
                                    }
                                    break;
                                default:
                                    // An unrecognised field name aborts the entire read, and with
                                    // it the upload. Empty values are skipped before this point,
                                    // so an unused unknown field does no harm.
                                    throw new Exception($"Unknown field detected - {field.Name}");
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Adds one attribute value to the per-category list, creating the category's entry the
            /// first time its id is seen; the list belongs either to the document or to one
            /// container.
            /// </summary>
            private static void AppendCategoryAttributeValue(ILogger logger, List<CategoryValue> category_values, string field_name, string selected_type, string field_value)
            {
                // An unknown or empty type name falls back to StringField (see
                // ConvertTypeNameToEnum).
                var field_type = ConvertTypeNameToEnum(selected_type);

                // Splits the name on '::' into the category id and version plus the attribute
                // details passed on below.
                var attribute_link = CategoryValueBuilder.ParseAttributeInfoString(field_name, "::", field_type);

                // A CategoryId of 0 means the field name could not be parsed. Failing here stops
                // the entire upload, rather than letting it continue without the attribute.
                if (attribute_link.CategoryId == 0)
                {
                    throw new Exception("Custom upload field name is invalid! Should be in format '[CategoryID]::[Version]::[AttributeName]'");
                }

                // Attributes that belong to the same category are collected into a single
                // CategoryValue. The version is taken from the first field seen for that category.
                var category_value = category_values.FirstOrDefault(c => (c.Id == attribute_link.CategoryId));

                if (category_value == null)
                {
                    logger.LogDebugMessage(LogLevel.Trace, $"Adding category: ID={attribute_link.CategoryId}");

                    // For example, '123::0::A' read before '123::2::B' leaves category 123 at
                    // version 0 for both attributes.
                    category_value = new CategoryValue();
                    category_value.Id = attribute_link.CategoryId;
                    category_value.Version = attribute_link.CategoryVersion;
                    category_values.Add(category_value);
                }

                string[] field_values = null;

                // The " || " separator splits the value into several attribute values, except for
                // multi-line strings, which are stored whole. For example, "a || b" gives ["a",
                // "b"].
                if (field_type != AttributeTypes.StringMulti &&
                    field_value?.Contains(MULTIVALUE_SEPARATOR) == true)
                {
                    logger.LogDebugMessage(LogLevel.Debug, "Detected multi-value separator, splitting field value: " + field_value);
                    // StringSplitOptions.None keeps empty pieces, so "a ||  || b" produces an
                    // empty middle value.
                    field_values = field_value.Split(new[] { MULTIVALUE_SEPARATOR }, StringSplitOptions.None);
                }
                else
                {
                    // ReadFields skips empty values, so field_value is never empty here; a
                    // multi-line string or a value without the separator becomes a one-item array.
                    field_values = new string[] { field_value };
                }

                // The set name and row index from the parsed name pick the place inside the
                // category, and all split values go to that single attribute.
                CategoryValueBuilder.UpdateCategoryWithAttributeValue(
                    category_value,
                    attribute_link.SetName,
                    attribute_link.RowIndex,
                    attribute_link.Name,
                    attribute_link.Type,
                    field_values);
            }

            /// <summary>
            /// Classifies names that are not built-in fields; the result drives both the outer and
            /// the inner switch in ReadFields.
            /// </summary>
            private static CustomFieldTypes GetCustomFieldType(string field_name)
            {
                // The order of these checks decides the outcome. Plain document attributes need a
                // leading digit, and the sub-folder forms need the exact prefix, so no name
                // matches more than one pattern.
                if (Regex.IsMatch(field_name, @"^[0-9]{1,12}::[0-9]{1,3}::.*$", RegexOptions.IgnoreCase)) { return CustomFieldTypes.DocumentAttribute; }
                // The bare "SubFolderN" or "CompoundDocumentN" form, with no brackets, names the
                // container itself. Every other per-container field uses the bracketed
                // "[SubFolderN]" prefix.
                if (Regex.IsMatch(field_name, @"^(SubFolder|CompoundDocument)[0-9]{1,2}$", RegexOptions.IgnoreCase)) { return CustomFieldTypes.SubFolderName; }
                // Suffixes must match exactly apart from case, so '[subfolder2]classification'
                // matches, but '[SubFolder2] Classification' with a space is Unknown.
                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Classification$", RegexOptions.IgnoreCase)) { return CustomFieldTypes.SubFolderClassification; }
                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Nickname$", RegexOptions.IgnoreCase)) { return CustomFieldTypes.SubFolderNickname; }
                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]MarkOfficial$", RegexOptions.IgnoreCase)) { return CustomFieldTypes.SubFolderMarkOfficial; }
                // For example, '[SubFolder1]123::0::Name' is an attribute of the first container,
                // and ReadFields strips the bracketed prefix before parsing it.
                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\][0-9]{1,12}::[0-9]{1,3}::.*$", RegexOptions.IgnoreCase)) { return CustomFieldTypes.SubFolderAttribute; }

                // Names in none of these forms end here, for example 'SubFolder100' with three
                // digits or '[SubFolder1]Title', and ReadFields then throws.
                return CustomFieldTypes.Unknown;
            }
        }

        /// <summary>
        /// Folder is the first member, so a new ContainerProperties counts as a folder until a name
        /// field says otherwise.
        /// </summary>
        private enum ContainerTypes
        {
            Folder,
            CompoundDocument
        }

        /// <summary>
        /// Unknown must stay distinct from the other members, because ReadFields throws when it
        /// sees it.
        /// </summary>
        private enum CustomFieldTypes
        {
            DocumentAttribute,
            SubFolderName,
            SubFolderNickname,
            SubFolderClassification,
            SubFolderMarkOfficial,
            SubFolderAttribute,
            Unknown
        }

        /// <summary>
        /// The connector is kept so each call can create its own client.
        /// </summary>
        public UploadDocument(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Registers the three check boxes that ReadSettings later reads back through Checked.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddCheckBoxSetting(
                UPDATE_EXISTING_DOCUMENT,
                "Update Existing Documents",
                "Allows the upload to add a new version to an existing document with the same name when uploading to a folder.");

            // With bypass set, the action only builds the container chain and sends no file.
            setting_definitions.AddCheckBoxSetting(
                BYPASS_DOCUMENT_UPLOAD,
                "Bypass Document Upload",
                "When set to Yes the document upload will be bypassed allowing this Upload to only create a sub folder structure.");

            // This defaults to checked, so missing folders are created unless the user turns it
            // off.
            setting_definitions.AddCheckBoxSetting(
                CREATE_MISSING_FOLDERS,
                "Create Missing Folders",
                "Set this option to No to prevent upload from creating missing sub folders.",
                "true",
                "false",
                true);

            return true;
        }

        /// <summary>
        /// Spaces are part of the separator, so a bare "||" does not split a value.
        /// </summary>
        private const string MULTIVALUE_SEPARATOR = " || ";
        /// <summary>
        /// Setting keys shared by SettingDefinitions and ReadSettings; stored settings are looked
        /// up by exactly these names.
        /// </summary>
        private const string UPDATE_EXISTING_DOCUMENT = "UpdateExistingDocuments";
        private const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
        private const string CREATE_MISSING_FOLDERS = "CreateMissingFolders";

        /// <summary>
        /// Built-in field names, registered by GetBuiltinUploadFields and matched exactly by the
        /// switch in ReadFields.
        /// </summary>
        private const string UPLOAD_FIELD_DOCUMENT_OR_FOLDER = "Document/Folder";
        /// <summary>
        /// SubFolder1 has no case in ReadFields; it reaches GetCustomFieldType, matches the bare
        /// SubFolderN pattern and names the first container.
        /// </summary>
        private const string UPLOAD_FIELD_SUB_FOLDER1 = "SubFolder1";
        private const string UPLOAD_FIELD_DESCRIPTION = "Description";
        private const string UPLOAD_FIELD_NICKNAME = "Nickname";
        private const string UPLOAD_FIELD_TITLE = "Title";
        private const string UPLOAD_FIELD_WORKFLOW = "WorkflowMap";
        private const string UPLOAD_FIELD_CATEGORY = "Category";
        private const string UPLOAD_FIELD_CLASSIFICATION = "Classification";
        private const string UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS = "SupplementalMarkings";
        private const string UPLOAD_FIELD_SECURITY_LEVEL = "SecurityLevel";

        private const string UPLOAD_FIELD_RM_RECORD_DATE = "Record Date";
        /// <summary>
        /// The built-in MarkOfficial field is the document's flag; '[SubFolderN]MarkOfficial' is a
        /// separate custom field for one container.
        /// </summary>
        private const string UPLOAD_FIELD_RM_OFFICIAL = "MarkOfficial";
        private const string UPLOAD_FIELD_RM_ACCESSION = "RMAccession";
        private const string UPLOAD_FIELD_RM_ADDRESSEE = "RMAddressee";
        private const string UPLOAD_FIELD_RM_CYCLE_PERIOD = "RMCyclePeriod";
        private const string UPLOAD_FIELD_RM_ESSENTIAL = "RMEssential";
        private const string UPLOAD_FIELD_RM_ESTABLISHMENT = "RMEstablishment";
        private const string UPLOAD_FIELD_RM_LAST_REVIEW_DATE = "RMLastReviewDate";
        private const string UPLOAD_FIELD_RM_NEXT_REVIEW_DATE = "RMNextReviewDate";
        private const string UPLOAD_FIELD_RM_ORIGINATOR = "RMOriginator";
        private const string UPLOAD_FIELD_RM_RECEVIED_DATE = "RMReceivedDate";
        private const string UPLOAD_FIELD_RM_RSI = "RMRSI";
        private const string UPLOAD_FIELD_RM_SENT_TO = "RMSentTo";
        private const string UPLOAD_FIELD_RM_STATUS = "RMStatus";
        private const string UPLOAD_FIELD_RM_STATUS_DATE = "RMStatusDate";
        private const string UPLOAD_FIELD_RM_STORAGE = "RMStorage";
        private const string UPLOAD_FIELD_RM_SUBJECT = "RMSubject";

        private const string UPLOAD_FIELD_INHERIT_CATEGORIES = "InheritCategories";

        /// <summary>
        /// Data type names shown in the designer. ConvertTypeNameToEnum maps them back by exact
        /// text, and any other text becomes StringField.
        /// </summary>
        private const string UPLOAD_DATA_TYPE_BOOL = "Boolean";
        private const string UPLOAD_DATA_TYPE_DATE = "Date";
        private const string UPLOAD_DATA_TYPE_DATEPOPUP = "Date (Popup)";
        private const string UPLOAD_DATA_TYPE_INT = "Integer";
        private const string UPLOAD_DATA_TYPE_INTPOPUP = "Integer (Popup)";
        private const string UPLOAD_DATA_TYPE_STRFIELD = "String";
        private const string UPLOAD_DATA_TYPE_STRMULTI = "String (Multi-Line)";
        private const string UPLOAD_DATA_TYPE_STRPOPUP = "String (Popup)";
        private const string UPLOAD_DATA_TYPE_USER = "User";

        /// <summary>
        /// Single-entry lists offered as the allowed types of the built-in date, integer and string
        /// fields.
        /// </summary>
        readonly string[] DATE_FIELD_TYPES = { UPLOAD_DATA_TYPE_DATE };
        readonly string[] INTEGER_FIELD_TYPES = { UPLOAD_DATA_TYPE_INT };
        readonly string[] STRING_FIELD_TYPES = { UPLOAD_DATA_TYPE_STRFIELD };
        /// <summary>
        /// All nine type names, offered for every custom attribute field and set as the field set's
        /// available types.
        /// </summary>
        readonly string[] FIELD_TYPES = { UPLOAD_DATA_TYPE_BOOL,
                                          UPLOAD_DATA_TYPE_DATE,
                                          UPLOAD_DATA_TYPE_DATEPOPUP,
                                          UPLOAD_DATA_TYPE_INT,
                                          UPLOAD_DATA_TYPE_INTPOPUP,
                                          UPLOAD_DATA_TYPE_STRFIELD,
                                          UPLOAD_DATA_TYPE_STRMULTI,
                                          UPLOAD_DATA_TYPE_STRPOPUP,
                                          UPLOAD_DATA_TYPE_USER};


        /// <summary>
        /// Declares the fixed fields in the designer. Title and Document/Folder are always
        /// required, several fields are read only so their values come from the pickers in
        /// BrowseStaticFieldValue, and the records-management fields are typed as string, date or
        /// integer.
        /// </summary>
        public ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
        {
            upload_field_set.AddField(UPLOAD_FIELD_TITLE, "new document", true, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255, ValueRequiredTypes.AlwaysRequired);
            // The value is a serialised handle, so the field is limited to 50 characters and read
            // only; BrowseStaticFieldValue fills it.
            upload_field_set.AddField(UPLOAD_FIELD_DOCUMENT_OR_FOLDER, "2000||-2000", true, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, size: 50, max_size: 50, value_required: ValueRequiredTypes.AlwaysRequired, read_only: true);
            upload_field_set.AddField(UPLOAD_FIELD_SUB_FOLDER1, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255, ValueRequiredTypes.NotRequired, read_only: true);
            upload_field_set.AddField(UPLOAD_FIELD_DESCRIPTION, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_NICKNAME, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_WORKFLOW, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255, read_only: true);
            // The Category value is needed only by GetCustomUploadFields and
            // BrowseStaticFieldValue; at upload time ReadFields ignores it.
            upload_field_set.AddField(UPLOAD_FIELD_CATEGORY, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255, read_only: true);
            upload_field_set.AddField(UPLOAD_FIELD_CLASSIFICATION, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255, read_only: true);
            upload_field_set.AddField(UPLOAD_FIELD_RM_RECORD_DATE, "", false, DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE, 255, 255, read_only: true);
            upload_field_set.AddField(UPLOAD_FIELD_RM_OFFICIAL, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_BOOL, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ACCESSION, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ADDRESSEE, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_CYCLE_PERIOD, "", false, INTEGER_FIELD_TYPES, UPLOAD_DATA_TYPE_INT, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ESSENTIAL, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ESTABLISHMENT, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_LAST_REVIEW_DATE, "", false, DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_NEXT_REVIEW_DATE, "", false, DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ORIGINATOR, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_RECEVIED_DATE, "", false, DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_RSI, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_SENT_TO, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_STATUS, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_STATUS_DATE, "", false, DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_STORAGE, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_SUBJECT, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            // These two take their values from lookup lists, which write a comma list of markings
            // and a numeric level respectively.
            upload_field_set.AddField(UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255, read_only: true);
            upload_field_set.AddField(UPLOAD_FIELD_SECURITY_LEVEL, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD, 255, 255, read_only: true);
            // Typed as Boolean here, but ReadFields applies its own yes/true/1 test to the text it
            // receives.
            upload_field_set.AddField(UPLOAD_FIELD_INHERIT_CATEGORIES, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_BOOL, 255, 255);
            // Arbitrary names are allowed so that the "SubFolderN", "[SubFolderN]…" and attribute
            // fields can be typed in. Any name that matches none of the patterns is rejected at
            // upload time.
            upload_field_set.AllowArbitraryFieldNameEntry = true;

            upload_field_set.AvailableFieldTypes = FIELD_TYPES;

            return ActionResult.Success;
        }

        /// <summary>
        /// Adds one custom field per attribute of the category chosen in the Category field, named
        /// so that ReadFields treats it as a document attribute, and skips names already present.
        /// </summary>
        public ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields)
        {
            try
            {
                // A result other than Success from client creation is returned unchanged, so the
                // designer sees the same outcome.
                var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();

                if (result != ActionResult.Success)
                {
                    return result;
                }

                // The category must be chosen before custom fields can be listed. Without it, the
                // action fails instead of returning an empty list.
                var category_value = current_field_set.BuiltinFields[UPLOAD_FIELD_CATEGORY].Value;

                if (string.IsNullOrEmpty(category_value))
                {
                    context.LogUserErrorMessage("Unable to populate custom fields");
                    context.LogUserErrorMessage("Please specify the Category and then try again.");
                    return ActionResult.Failure;
                }

                // The Category field holds the handle written by BrowseStaticFieldValue; its
                // NodeId is the category id used to fetch the definition.
                var category_handle = ObjectHandle.Deserialise(category_value);

                context.LogDebugMessage(LogLevel.Debug, $"Fetching category info: CategoryId={category_handle.NodeId}");

                // A failure reported by GetCategoryAsync is shown to the user and ends the call
                // with Failure, with no fields added.
                var category_info_result = client.GetCategoryAsync(category_handle.VolumeId, category_handle.NodeId).GetAwaiter().GetResult();

                if (!category_info_result.Success)
                {
                    context.LogUserErrorMessage(category_info_result.ErrorMessage);
                    return ActionResult.Failure;
                }

                var category_info = category_info_result.Value;

                // A null attribute list adds nothing, and the method still returns Success.
                foreach (var attribute in category_info.Attributes.NonNull())
                {
                    var upload_data_type = string.Empty;
                    var is_popup_atribute = false;
                    var field_size = 0;

                    // Attribute types not listed here get an empty data type and a size of 0.
                    switch (attribute.Type)
                    {
                        case AttributeTypes.Boolean:
                            upload_data_type = UPLOAD_DATA_TYPE_BOOL;
                            break;
                        case AttributeTypes.Date:
                            upload_data_type = UPLOAD_DATA_TYPE_DATE;
                            break;
                        case AttributeTypes.DatePopup:
                            upload_data_type = UPLOAD_DATA_TYPE_DATEPOPUP;
                            is_popup_atribute = true;
                            break;
                        case AttributeTypes.Integer:
                            upload_data_type = UPLOAD_DATA_TYPE_INT;
                            break;
                        case AttributeTypes.IntegerPopup:
                            upload_data_type = UPLOAD_DATA_TYPE_INTPOPUP;
                            is_popup_atribute = true;
                            break;
                        case AttributeTypes.StringField:
                            upload_data_type = UPLOAD_DATA_TYPE_STRFIELD;
                            // Only single-line strings take their length limit from the attribute;
                            // every type other than the two string kinds keeps a limit of 0.
                            field_size = attribute.Length;
                            break;
                        case AttributeTypes.StringMulti:
                            upload_data_type = UPLOAD_DATA_TYPE_STRMULTI;
                            // Multi-line attributes are limited to rows times columns characters;
                            // for example, 5 rows of 80 columns gives 400.
                            field_size = (attribute.Rows * attribute.Columns);
                            break;
                        case AttributeTypes.StringPopup:
                            upload_data_type = UPLOAD_DATA_TYPE_STRPOPUP;
                            is_popup_atribute = true;
                            break;
                        case AttributeTypes.User:
                            upload_data_type = UPLOAD_DATA_TYPE_USER;
                            break;
                    }

                    // Version 0 is written into the generated name; this is the same three-part
                    // format that GetCustomFieldType recognises.
                    var field_name = $"{category_info.Id}::0::{attribute.DisplayName}";

                    // Existing custom fields with the same name are left untouched, so values the
                    // user has already entered survive a refresh.
                    if (custom_fields.Contains(field_name))
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Skipping attribute, a custom field with the same name already exists. Name='{field_name}'");
                        continue;
                    }

                    // The attribute's Required flag becomes Required, not the AlwaysRequired used
                    // by the built-in Title and Document/Folder fields.
                    var value_required = attribute.Required ? ValueRequiredTypes.Required : ValueRequiredTypes.NotRequired;

                    // For example, attribute 'Invoice No' of category 456 becomes '456::0::Invoice
                    // No'. Only popup attributes are added with allow_multiple_field set.
                    custom_fields.AddField(
                        field_name: field_name,
                        field_value: "",
                        read_only: false,
                        available_field_types: FIELD_TYPES,
                        selected_field_type: upload_data_type,
                        size: 0,
                        max_size: field_size,
                        value_required: value_required,
                        allow_multiple_field: is_popup_atribute);
                }
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Opens the picker for the edited field and writes the choice into field_value. Success
        /// means a value was written, Cancel that the dialog closed without OK or the field has no
        /// picker, and Failure that an exception occurred.
        /// </summary>
        public ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value)
        {
            try
            {
                var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();

                if (result != ActionResult.Success)
                {
                    return result;
                }

                switch (field_name)
                {
                    case UPLOAD_FIELD_DOCUMENT_OR_FOLDER:

                        // Documents and compound documents are selectable as well as folders, so
                        // the target can be a document that later receives a new version.
                        var settings = new BrowseFolders_Form.BrowseSettings();
                        settings.ShowHiddenItems = true;
                        settings.SelectableNodeTypes.Add(NodeTypes.Document);
                        settings.SelectableNodeTypes.Add(NodeTypes.CompoundDocument);
                        settings.SelectableNodeTypes.Add(NodeTypes.Folder);
                        settings.SelectableNodeTypes.Add(NodeTypes.Shortcut);
                        settings.VisibleNodeTypes.Add(NodeTypes.Document);
                        settings.VisibleNodeTypes.Add(NodeTypes.CompoundDocument);
                        settings.VisibleNodeTypes.Add(NodeTypes.Folder);
                        settings.VisibleNodeTypes.Add(NodeTypes.Shortcut);
                        settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);
                        settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.PersonalWorkspace);

                        using (var browse_folders = new BrowseFolders_Form(context, client, settings))
                        {
                            if (browse_folders.ShowDialog(context.OwnerWindow) == DialogResult.OK)
                            {
                                var node = browse_folders.SelectedNode;

                                // Node id and volume are stored together as a serialised handle.
                                // ReadFields deserialises it to locate the parent at upload time.
                                field_value = new ObjectHandle(node.ID, node.VolumeId).Serialise();

                                return ActionResult.Success;
                            }
                        }

                        // Leaving the switch without a choice reaches the final Cancel.
                        break;
                    case UPLOAD_FIELD_WORKFLOW:

                        // Only workflow maps can be picked; folders and shortcuts are shown just
                        // for navigation, and the enterprise workspace is the only root.
                        var workflow_settings = new BrowseFolders_Form.BrowseSettings();
                        workflow_settings.ShowHiddenItems = true;
                        workflow_settings.SelectableNodeTypes.Add(NodeTypes.WorkflowMap);
                        workflow_settings.VisibleNodeTypes.Add(NodeTypes.WorkflowMap);
                        workflow_settings.VisibleNodeTypes.Add(NodeTypes.Folder);
                        workflow_settings.VisibleNodeTypes.Add(NodeTypes.Shortcut);
                        workflow_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.EnterpriseWorkspace);

                        using (var browse_folders = new BrowseFolders_Form(context, client, workflow_settings))
                        {
                            if (browse_folders.ShowDialog(context.OwnerWindow) == DialogResult.OK)
                            {
                                var node = browse_folders.SelectedNode;

                                field_value = new ObjectHandle(node.ID, node.VolumeId).Serialise();

                                return ActionResult.Success;
                            }
                        }

                        break;
                    case UPLOAD_FIELD_CATEGORY:

                        // Only categories can be picked, starting from the category workspace;
                        // GetCustomUploadFields later reads this handle.
                        var category_settings = new BrowseFolders_Form.BrowseSettings();
                        category_settings.ShowHiddenItems = true;
                        category_settings.SelectableNodeTypes.Add(NodeTypes.Category);
                        category_settings.VisibleNodeTypes.Add(NodeTypes.Category);
                        category_settings.VisibleNodeTypes.Add(NodeTypes.CategoryFolder);
                        category_settings.VisibleNodeTypes.Add(NodeTypes.Folder);
                        category_settings.VisibleNodeTypes.Add(NodeTypes.Shortcut);
                        category_settings.RootWorkspaces.Add(BrowseFolders_Form.ParentNodeType_Enum.CategoryWorkspace);

                        using (var browse_categories = new BrowseFolders_Form(context, client, category_settings))
                        {
                            if (browse_categories.ShowDialog(context.OwnerWindow) == DialogResult.OK)
                            {
                                var node = browse_categories.SelectedNode;

                                field_value = new ObjectHandle(node.ID, node.VolumeId).Serialise();

                                return ActionResult.Success;
                            }
                        }

                        break;
                    case UPLOAD_FIELD_CLASSIFICATION:

                        // Classifications come from the records-management client rather than from
                        // the folder browser.
                        var rm_client = client.CreateRecordsManagementClient();

                        using (var browse_classifications = new BrowseClassifications_Form(context, rm_client))
                        {
                            if (browse_classifications.ShowDialog(context.OwnerWindow) == DialogResult.OK)
                            {
                                var classification = browse_classifications.SelectedClassification;

                                // Only one id is written, although ReadFields also accepts a comma
                                // list typed by hand.
                                field_value = $"{classification.Id}";

                                return ActionResult.Success;
                            }
                        }

                        break;
                    case UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS:

                        using (var supplemental_markings = new ChooseFromList_Form(context, client))
                        {
                            if (supplemental_markings.ShowDialog(ChooseFromList_Form.LookupType.SupplementalMarkings, "Supplemental Markings - Lookup List", false) == DialogResult.OK)
                            {
                                // Cleared first so a new choice replaces the old value; picking A,
                                // B and C gives 'A,B,C'.
                                field_value = "";

                                foreach (var supplemental_marking in supplemental_markings.SelectedSuppMarkings)
                                {
                                    // The selected markings are joined with commas and no spaces.
                                    // This is the same format ReadFields splits back apart.
                                    field_value += string.IsNullOrEmpty(field_value) ? supplemental_marking.SuppMark : "," + supplemental_marking.SuppMark;
                                }

                                return ActionResult.Success;
                            }
                        }

                        break;
                    case UPLOAD_FIELD_SECURITY_LEVEL:

                        using (var security_clearance = new ChooseFromList_Form(context, client))
                        {
                            if (security_clearance.ShowDialog(ChooseFromList_Form.LookupType.SecurityLevels, "Security Levels", false) == DialogResult.OK)
                            {
                                // The level is written as a plain number, which ReadFields reads
                                // back with int.Parse.
                                field_value = $"{security_clearance.SelectedSecurityLevel.Level}";

                                return ActionResult.Success;
                            }
                        }

                        break;
                    default:

                        // Any other field is treated as a category attribute. Only popup and user
                        // types offer a lookup; the rest return Canceled.
                        var attribute_type = ConvertTypeNameToEnum(current_field_set.Fields[field_name].SelectedType);

                        // The field name is parsed the same way as at upload time, so
                        // 'id::version::name' gives the category and attribute used for the
                        // lookup.
                        var attribute_info = CategoryValueBuilder.ParseAttributeInfoString(field_name, "::", attribute_type);
                        // For example, attribute 'Region' gives the list title 'Region - Lookup
                        // List'.
                        var list_name = $"{attribute_info.Name} - Lookup List";

                        switch (attribute_type)
                        {
                            case AttributeTypes.StringPopup:
                            case AttributeTypes.IntegerPopup:
                            case AttributeTypes.DatePopup:
                                using (var category_attribute_form = new ChooseFromList_Form(context, client))
                                {
                                    // The form loads the attribute's allowed values using this
                                    // category id, version and attribute name.
                                    category_attribute_form.AttributeName = attribute_info.Name;
                                    category_attribute_form.CategoryId = attribute_info.CategoryId;
                                    category_attribute_form.CategoryVersion = attribute_info.CategoryVersion;

                                    if (category_attribute_form.ShowDialog(ChooseFromList_Form.LookupType.AttributeValues, list_name) == DialogResult.OK)
                                    {
                                        field_value = category_attribute_form.SelectedAttributeValue;
                                        return ActionResult.Success;
                                    }
                                }
                                break;
                            case AttributeTypes.User:
                                using (var users_form = new ChooseFromList_Form(context, client))
                                {
                                    if (users_form.ShowDialog(ChooseFromList_Form.LookupType.Users, list_name) == DialogResult.OK)
                                    {
                                        // The selected user's ID is stored as text.
                                        field_value = $"{users_form.SelectedUser.ID}";
                                        return ActionResult.Success;
                                    }
                                }
                                break;
                            // Other attribute types have no lookup and fall through to Cancel.
                            default:
                                break;
                        }
                        break;
                }
                // This is reached whenever a dialog is closed without OK. The field value is left
                // unchanged.
                return ActionResult.Cancel;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Reads the fields, fetches the target, resolves containers and duplicates, then sends the
        /// file as a new version or a new document. The progress item is disposed when this method
        /// returns, after the chosen upload method has finished.
        /// </summary>
        ActionResult IUploadDocument.UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info)
        {
            try
            {
                var (result, client) = _connector.CreateClientAsync(context, connection_settings).GetAwaiter().GetResult();

                if (result != ActionResult.Success)
                {
                    return result;
                }

                // The progress item starts with two steps: one for the upload and one for its
                // completion. Optional steps are added later.
                using (var upload_status = context.ProgressItems.CreateItem(string.Concat("Uploading to ", _connector.DisplayName), "", 2, 0, context.OwnerWindow))
                {
                    context.LogDebugMessage(LogLevel.Debug, "Gathering Upload Field Values");
                    // Parse errors and unknown field names thrown here reach the outer catch
                    // before anything is created on the server.
                    var upload_properties = FieldReader.Read(context, upload_settings, upload_field_set);

                    // ParentNode is null if the required Document/Folder field was empty. In that
                    // case the exception is caught below and reported as a failure.
                    var parent_node_result = client.GetNodeAsync(upload_properties.ParentNode.VolumeId, upload_properties.ParentNode.NodeId).GetAwaiter().GetResult();

                    // A target that cannot be fetched ends the action while nothing has been
                    // created yet.
                    if (!parent_node_result.Success)
                    {
                        context.LogUserErrorMessage("Get parent document or folder failed. Error = " + parent_node_result.ErrorMessage);
                        return ActionResult.Failure;
                    }

                    // This variable is reassigned below, first to the deepest container and then
                    // possibly to a same-named document, and its final SubType picks the upload
                    // method.
                    var parent_node = parent_node_result.Value;

                    context.LogDebugMessage(LogLevel.Debug, $"Retrieved parent node information. Id:{parent_node.ID}");

                    #region Process sub folders

                    // When the selected target is itself a document, the sub-folder search, the
                    // duplicate-name check and the extra progress steps are all skipped, and the
                    // upload becomes a new version of that document.
                    if (parent_node.SubType != NodeTypes.Document)
                    {
                        if ((upload_properties.SubFolders != null) && upload_properties.SubFolders.Any())
                        {
                            // Each optional step adds one to the progress maximum, on top of the
                            // two base steps set when the progress item was created. The total is
                            // computed before any work starts, so the bar's scale stays fixed
                            // throughout the upload.
                            upload_status.StatusMax += 1;
                        }

                        // Classification, mark-official, security-level and marking steps are
                        // counted whether or not the session uses records management or security
                        // clearance, though they run only when it does.
                        if ((upload_properties.ClassificationIds != null) && upload_properties.ClassificationIds.Any())
                        {
                            upload_status.StatusMax += 1;
                        }

                        if (upload_properties.MarkOfficial != null)
                        {
                            upload_status.StatusMax += 1;
                        }

                        if ((upload_properties.SupplementalMarkings != null) && upload_properties.SupplementalMarkings.Any())
                        {
                            upload_status.StatusMax += 1;
                        }

                        if (upload_properties.SecurityLevel != null)
                        {
                            upload_status.StatusMax += 1;
                        }

                        if (upload_properties.WorkflowMap != null)
                        {
                            upload_status.StatusMax += 1;
                        }

                        // All these counts are made before the duplicate check, so if the upload
                        // later turns into a new version, the counted steps go unused.
                        if (!string.IsNullOrEmpty(upload_properties.Nickname))
                        {
                            upload_status.StatusMax += 1;
                        }

                        // FieldReader.Read always sets SubFolders, so the Any test alone decides
                        // whether the search runs.
                        if ((upload_properties.SubFolders != null) && upload_properties.SubFolders.Any())
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Searching for existing SubFolder(s)");
                            // The step counted for containers is consumed here, before the search
                            // starts.
                            upload_status.Update("Searching for existing SubFolder(s)", upload_status.StatusValue + 1);

                            var search_result = BuildSubFolderPathAsync(context, client, upload_properties, parent_node).GetAwaiter().GetResult();
                            // parent_node is replaced before Success is checked. On failure the
                            // method returns at once, so the replaced value is never used.
                            parent_node = search_result.Value;

                            if (!search_result.Success)
                            {
                                context.LogUserErrorMessage(search_result.ErrorMessage);
                                return ActionResult.Failure;
                            }
                        }

                        // The duplicate check is skipped with bypass, because no document will be
                        // filed.
                        if (!upload_properties.BypassDocumentUpload)
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Checking if a document with the same name already exists");

                            // The name lookup runs against the final sub-folder, if any, so
                            // duplicates are detected at the level where the document will
                            // actually be filed.
                            var document_search_result = client.GetNodeByNameAsync(parent_node, upload_properties.DocumentName).GetAwaiter().GetResult();

                            // Value may be null even when the lookup succeeded, which means no
                            // document of that name exists.
                            var existing_node = document_search_result.Value;

                            // A failed lookup is treated the same as "not found", and the upload
                            // goes on to create a new document.
                            if (document_search_result.Success && (existing_node != null))
                            {
                                if (upload_properties.UpdateExistingDocument)
                                {
                                    context.LogDebugMessage(LogLevel.Debug, $"Found document with same name. ID:{existing_node.ID}");
                                    // Making the existing document the parent sends control to the
                                    // add-version branch below, instead of creating a second
                                    // document with the same name.
                                    parent_node = existing_node;
                                }
                                else
                                {
                                    // The progress item is completed with the failure text before
                                    // the action returns.
                                    upload_status.Complete("Upload document failed");
                                    context.LogDebugMessage(LogLevel.Warning, "Unable to upload new document. Duplicate document name detected in upload folder.");
                                    context.LogUserErrorMessage("Unable to upload new document. Duplicate document name detected in upload folder.");
                                    return ActionResult.Failure;
                                }
                            }
                        }
                    }

                    // This return also covers a Document target, because bypass is checked outside
                    // the sub-folder block. Sub-folders may already have been created by this
                    // point, and they are kept.
                    if (upload_properties.BypassDocumentUpload)
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Bypass document upload detected. Exiting upload");
                        return ActionResult.Success;
                    }

                    #endregion

                    // parent_node is a Document in two cases: when the selected target was a
                    // document, or when a document with the same name was found and
                    // UpdateExistingDocument is set.
                    if (parent_node.SubType == NodeTypes.Document)
                    {
                        // GetResult runs inside the using block, so the progress item stays open
                        // until the version or document upload has finished.
                        return UploadNewVersionAsync(context, client, new FileInfo(document_path), upload_properties, parent_node, upload_status, document_references).GetAwaiter().GetResult();
                    }

                    // Reached for folders, compound documents and other non-document targets,
                    // including the last container returned by BuildSubFolderPathAsync.
                    return UploadNewDocumentAsync(context, client, new FileInfo(document_path), upload_properties, parent_node, upload_status, document_references).GetAwaiter().GetResult();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from field parsing, a missing Document/Folder value or the client
                // calls are logged and shown, and the action fails.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Walks SubFolders in order under the target, reusing a child with the same name or
        /// creating it, and returns the deepest container. An error result names the step that
        /// failed; containers made before it stay on the server.
        /// </summary>
        private static async System.Threading.Tasks.Task<ClientResult<NodeInfo>> BuildSubFolderPathAsync(ILogger logger, IContentServerClient client, UploadProperties properties, NodeInfo parent_node)
        {
            // Entries are processed in list order. An entry that was padded and never named still
            // has a null DisplayName, and that null is passed to the name lookup.
            foreach (var sub_folder in properties.SubFolders)
            {
                logger.LogDebugMessage(LogLevel.Debug, $"Searching for node '{sub_folder.DisplayName}' in parent node '{parent_node.Name}'");

                var container_type = sub_folder.ContainerType;

                // The search covers only the direct children of the current parent, so each
                // position names one level of the path.
                var search_result = await client.GetNodeByNameAsync(parent_node, sub_folder.DisplayName).ConfigureAwait(false);

                var found_node = search_result.Value;

                // An existing node with a matching name is reused as it stands. Nickname,
                // classification and mark-official are applied only to containers this method
                // creates.
                if (search_result.Success && (found_node != null))
                {
                    logger.LogDebugMessage(LogLevel.Debug, $"Using existing node '{found_node.Name}' ID:{found_node.ID}");
                    parent_node = found_node;
                }
                else
                {
                    // Set by either create branch and read only after that branch has succeeded.
                    long container_id;

                    if (container_type == ContainerTypes.Folder)
                    {
                        // Only missing folders obey CreateMissingFolders. A missing compound
                        // document is always created.
                        if (!properties.CreateMissingFolders)
                        {
                            logger.LogDebugMessage(LogLevel.Warning, "Sub folder '" + sub_folder.DisplayName + "' was not found.");
                            // Stops the whole chain; containers created for earlier positions
                            // remain on the server.
                            return ClientResult.Error<NodeInfo>("Sub folder '" + sub_folder.DisplayName + "' was not found.");
                        }

                        logger.LogDebugMessage(LogLevel.Debug, $"Sub folder '{sub_folder.DisplayName}' was not found. Attempting to create sub folder");
                        // The container's category values go with the create call itself rather
                        // than in a later update.
                        var create_folder_result = await client.CreateFolderAsync(parent_node, sub_folder.DisplayName, sub_folder.CategoryValues).ConfigureAwait(false);

                        // The id is read before Success is checked. It is used only after a
                        // successful check.
                        container_id = create_folder_result.Value;

                        if (!create_folder_result.Success)
                        {
                            logger.LogDebugMessage(LogLevel.Warning, "Create sub folder failed. Error = " + create_folder_result.ErrorMessage + ".");
                            return ClientResult.Error<NodeInfo>("Create sub folder failed. Error = " + create_folder_result.ErrorMessage + ".");
                        }
                    }
                    else
                    {
                        logger.LogDebugMessage(LogLevel.Debug, $"Compound document '{sub_folder.DisplayName}' was not found. Attempting to create compound document");
                        // Compound documents are created by parent id with volume 0, while folders
                        // are created from the parent NodeInfo.
                        var create_folder_result = await client.CreateCompoundDocumentAsync(0, parent_node.ID, sub_folder.DisplayName, sub_folder.CategoryValues).ConfigureAwait(false);

                        container_id = create_folder_result.Value;

                        if (!create_folder_result.Success)
                        {
                            logger.LogDebugMessage(LogLevel.Warning, "Create compound document failed. Error = " + create_folder_result.ErrorMessage + ".");
                            return ClientResult.Error<NodeInfo>("Create compound document failed. Error = " + create_folder_result.ErrorMessage + ".");
                        }
                    }

                    logger.LogDebugMessage(LogLevel.Debug, $"Created node '{sub_folder.DisplayName}' Id:{container_id}");

                    // The new container is fetched again so that later steps and the next loop
                    // iteration have its full NodeInfo, including VolumeId. Volume 0 is passed, as
                    // in the other by-id calls here.
                    var get_node_result = await client.GetNodeAsync(0, container_id).ConfigureAwait(false);

                    found_node = get_node_result.Value;

                    // A created container that cannot be fetched fails the chain, and that
                    // container stays on the server.
                    if (!get_node_result.Success)
                    {
                        logger.LogDebugMessage(LogLevel.Warning, "Fetch node failed. Error = " + get_node_result.ErrorMessage + ".");
                        return ClientResult.Error<NodeInfo>("Fetch node failed. Error = " + get_node_result.ErrorMessage + ".");
                    }

                    if (!string.IsNullOrEmpty(sub_folder.Nickname))
                    {
                        logger.LogDebugMessage(LogLevel.Debug, "Updating node nickname to '" + sub_folder.Nickname + "'");
                        // Uses the VolumeId from the fetched node, whereas the new-document
                        // nickname call passes 0.
                        var update_nickname_result = await client.UpdateNicknameAsync(found_node.VolumeId, found_node.ID, sub_folder.Nickname).ConfigureAwait(false);

                        if (!update_nickname_result.Success)
                        {
                            logger.LogDebugMessage(LogLevel.Warning, "Update nickname failed. Error = " + update_nickname_result.ErrorMessage + ".");
                            return ClientResult.Error<NodeInfo>("Update nickname failed. Error = " + update_nickname_result.ErrorMessage + ".");
                        }
                    }

                    // Classification and mark-official for sub-folders are skipped without any
                    // message when records management is off for the session.
                    if (client.Session.SessionParameters.UseRecordsManagement)
                    {
                        if (sub_folder.ClassificationId.HasValue)
                        {
                            logger.LogDebugMessage(LogLevel.Debug, "Assigning classification to node '" + sub_folder.DisplayName + "'");
                            // Sub-folders are classified with an empty ClassifyInfo; the
                            // document's records-management fields are not applied to them.
                            var classify_result = await client.CreateRecordsManagementClient().ClassifyAsync(found_node.ID, sub_folder.ClassificationId.Value, new ClassifyInfo()).ConfigureAwait(false);

                            if (!classify_result.Success)
                            {
                                logger.LogDebugMessage(LogLevel.Warning, "Assign classification failed. Error = " + classify_result.ErrorMessage + ".");
                                return ClientResult.Error<NodeInfo>("Update classification failed. Error = " + classify_result.ErrorMessage + ".");
                            }
                        }

                        // Only true marks the container; null and false do nothing.
                        if (sub_folder.MarkOffical == true)
                        {
                            logger.LogDebugMessage(LogLevel.Debug, "Marking node '" + sub_folder.DisplayName + "' as official");
                            var mark_official_result = await client.CreateRecordsManagementClient().MarkOfficialAsync(found_node.ID).ConfigureAwait(false);

                            if (!mark_official_result.Success)
                            {
                                logger.LogDebugMessage(LogLevel.Warning, "Mark official failed. Error = " + mark_official_result.ErrorMessage + ".");
                                return ClientResult.Error<NodeInfo>("Mark official failed. Error = " + mark_official_result.ErrorMessage + ".");
                            }
                        }
                    }

                    // Each created or found container becomes the parent of the next entry, so
                    // SubFolders is processed in index order and builds a nested path (1 inside
                    // the target, 2 inside 1, and so on).
                    parent_node = found_node;
                }
            }

            // The deepest found or created container becomes the parent for the duplicate check
            // and the upload.
            return ClientResult.Ok(parent_node);
        }

        /// <summary>
        /// Unknown names map to StringField, so a missing type is treated as a single-line string.
        /// </summary>
        private static AttributeTypes ConvertTypeNameToEnum(string type_name)
        {
            // Matching is exact and case-sensitive, so 'boolean' or a null name falls to the
            // default and becomes StringField.
            switch (type_name)
            {
                case UPLOAD_DATA_TYPE_BOOL:
                    return AttributeTypes.Boolean;

                case UPLOAD_DATA_TYPE_DATE:
                    return AttributeTypes.Date;

                case UPLOAD_DATA_TYPE_DATEPOPUP:
                    return AttributeTypes.DatePopup;

                case UPLOAD_DATA_TYPE_INT:
                    return AttributeTypes.Integer;

                case UPLOAD_DATA_TYPE_INTPOPUP:
                    return AttributeTypes.IntegerPopup;

                case UPLOAD_DATA_TYPE_STRFIELD:
                    return AttributeTypes.StringField;

                case UPLOAD_DATA_TYPE_STRMULTI:
                    return AttributeTypes.StringMulti;

                case UPLOAD_DATA_TYPE_STRPOPUP:
                    return AttributeTypes.StringPopup;

                case UPLOAD_DATA_TYPE_USER:
                    return AttributeTypes.User;

                default:
                    return AttributeTypes.StringField;
            }
        }

        /// <summary>
        /// Adds the file as a new version of parent_node and records that document's ids; its two
        /// progress updates use the two base steps.
        /// </summary>
        private static async System.Threading.Tasks.Task<ActionResult> UploadNewVersionAsync(IContext context, IContentServerClient client, FileInfo file, UploadProperties properties, NodeInfo parent_node, IProgressItem upload_status, IDocumentReferenceCollection document_references)
        {
            try
            {
                context.LogDebugMessage(LogLevel.Debug, $"Adding new version to existing document '{parent_node.ID}'");
                // This update consumes the first of the two base steps; the one after a successful
                // add consumes the second.
                upload_status.Update("Adding version to existing document", upload_status.StatusValue + 1);

                // The document name is not passed, so a new version keeps the existing document's
                // name. Nickname, classification, markings and workflow are not applied to
                // versions.
                var version_added_result = await client.AddVersionAsync(parent_node, file, properties.CategoryValues, properties.Description, true, properties.InheritCategories).ConfigureAwait(false);

                if (version_added_result.Success)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Add new version to existing document completed");
                    upload_status.Update("Add version completed", upload_status.StatusValue + 1);
                    // The ids recorded are those of the existing document that received the
                    // version.
                    document_references.AddDocumentId(parent_node.ID);
                    document_references.AddVolumeId(parent_node.VolumeId);
                    return ActionResult.Success;
                }

                // Nothing is deleted here, because this path creates no new node.
                upload_status.Complete("Add version to existing document failed");
                context.LogUserErrorMessage("Add version failed. Error = " + version_added_result.ErrorMessage);
                return ActionResult.Failure;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Creates the document, then applies nickname, records-management, security and workflow
        /// steps in that order; keep_document and the finally block delete the new document if any
        /// step fails, so callers only ever receive a fully configured document.
        /// </summary>
        private static async System.Threading.Tasks.Task<ActionResult> UploadNewDocumentAsync(IContext context, IContentServerClient client, FileInfo file, UploadProperties properties, NodeInfo parent_node, IProgressItem upload_status, IDocumentReferenceCollection document_references)
        {
            try
            {
                context.LogDebugMessage(LogLevel.Debug, "Uploading new document.");
                upload_status.Update("Uploading new document.", upload_status.StatusValue + 1);

                context.LogDebugMessage(LogLevel.Trace, $"Inherit Categories: {properties.InheritCategories}");

                // Volume 0 is passed with the parent id. The version flag here is false, while the
                // add-version call passes true.
                var upload_document_result = await client.CreateDocumentAsync(0, parent_node.ID, properties.DocumentName, file, properties.CategoryValues, properties.Description, false, properties.InheritCategories).ConfigureAwait(false);

                if (!upload_document_result.Success)
                {
                    // No document id exists yet, so the cleanup below is never reached for this
                    // failure.
                    upload_status.Complete("Upload document failed");
                    context.LogUserErrorMessage("Upload document failed. Error = " + upload_document_result.ErrorMessage);
                    return ActionResult.Failure;
                }

                context.LogDebugMessage(LogLevel.Debug, $"Successfully upload document: Id={upload_document_result.Value}");

                // Used by every later step and by the cleanup, which only runs for ids above 0.
                var new_document_id = upload_document_result.Value;

                var keep_document = false;

                try
                {

                    // Update nick name
                    if (!string.IsNullOrEmpty(properties.Nickname))
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Updating document nickname to '" + properties.Nickname + "'");
                        upload_status.Update("Updating document nickname", upload_status.StatusValue + 1);

                        // The nickname is set by id with volume 0.
                        var update_nickname_result = await client.UpdateNicknameAsync(0, new_document_id, properties.Nickname).ConfigureAwait(false);

                        if (!update_nickname_result.Success)
                        {
                            upload_status.Complete("Update nickname failed");
                            context.LogUserErrorMessage("Update nickname failed. Error = " + update_nickname_result.ErrorMessage);
                            return ActionResult.Failure;
                        }
                    }

                    // Without records management, the classification and mark-official values are
                    // ignored without any message.
                    if (client.Session.SessionParameters.UseRecordsManagement)
                    {
                        // One records-management client serves both the classification loop and
                        // the mark-official call.
                        var records_management_client = client.CreateRecordsManagementClient();

                        // Update classification
                        if ((properties.ClassificationIds != null) && properties.ClassificationIds.Any())
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Adding classification(s) to uploaded document");
                            // One progress step covers all classification ids together, matching
                            // the single step counted for them.
                            upload_status.Update("Adding classification(s) to uploaded document", upload_status.StatusValue + 1);

                            foreach (var classification_id in properties.ClassificationIds)
                            {
                                // Every classification receives the same records-management
                                // fields. The first failure stops the loop, and the finally block
                                // then deletes the document.
                                var update_classification_result = await records_management_client.ClassifyAsync(new_document_id, classification_id, properties.RecordsManagementFields).ConfigureAwait(false);

                                // A failure partway through leaves earlier classifications on the
                                // document only until the finally block deletes it.
                                if (!update_classification_result.Success)
                                {
                                    upload_status.Complete("Apply classification failed");
                                    context.LogUserErrorMessage("Apply classification failed. Error = " + update_classification_result.ErrorMessage);
                                    return ActionResult.Failure;
                                }
                            }
                        }

                        // Update mark official flag
                        if (properties.MarkOfficial == true)
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Marking uploaded document as official");
                            upload_status.Update("Marking uploaded document as official", upload_status.StatusValue + 1);

                            var mark_official_result = await records_management_client.MarkOfficialAsync(new_document_id).ConfigureAwait(false);

                            if (!mark_official_result.Success)
                            {
                                upload_status.Complete("Mark document as official failed");
                                context.LogUserErrorMessage("Mark document as official failed. Error = " + mark_official_result.ErrorMessage);
                                return ActionResult.Failure;
                            }
                        }
                    }

                    // Security level and markings are applied only when the session has security
                    // clearance enabled. Otherwise they are silently ignored.
                    if (client.Session.SessionParameters.UseSecurityClearance)
                    {
                        var security_clearance_client = client.CreateSecurityClearanceClient();

                        // Update security level
                        if (properties.SecurityLevel != null)
                        {
                            // A level of 0 or less is skipped, but it was still counted as a step
                            // in the progress maximum.
                            if (properties.SecurityLevel.Value > 0)
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Setting security level on uploaded document");
                                upload_status.Update("Setting security level on uploaded document", upload_status.StatusValue + 1);

                                // The cast takes the value of the nullable level, already checked
                                // to be above 0.
                                var set_security_level_result = await security_clearance_client.SetSecurityLevelOnDocumentAsync(new_document_id, (int)properties.SecurityLevel).ConfigureAwait(false);

                                if (!set_security_level_result.Success)
                                {
                                    upload_status.Complete("Set document security level failed");
                                    context.LogUserErrorMessage("Set document security level failed. Error = " + set_security_level_result.ErrorMessage);
                                    return ActionResult.Failure;
                                }
                            }
                        }

                        // Update supplemental markings
                        if ((properties.SupplementalMarkings != null) && properties.SupplementalMarkings.Any())
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Adding supplemental marking(s) to uploaded document");
                            upload_status.Update("Adding supplemental marking(s) to uploaded document", upload_status.StatusValue + 1);

                            // All markings are sent in one call.
                            var set_supplemental_mark_result = await security_clearance_client.SetSupplementalMarkingsOnDocumentAsync(new_document_id, properties.SupplementalMarkings).ConfigureAwait(false);

                            if (!set_supplemental_mark_result.Success)
                            {
                                upload_status.Complete("Apply supplemental markings to document failed");
                                context.LogUserErrorMessage("Apply supplemental markings to document failed. Error = " + set_supplemental_mark_result.ErrorMessage);
                                return ActionResult.Failure;
                            }
                        }
                    }

                    // Start workflow
                    if (properties.WorkflowMap != null)
                    {
                        context.LogDebugMessage(LogLevel.Debug, $"Starting workflow map ID:{properties.WorkflowMap.NodeId}");
                        upload_status.Update("Initiating document workflow", upload_status.StatusValue + 1);

                        // The map's own volume and node ids are used, with the new document as the
                        // item the workflow starts on.
                        var start_workflow_result = await client.StartWorkflowAsync(properties.WorkflowMap.VolumeId, properties.WorkflowMap.NodeId, new_document_id).ConfigureAwait(false);

                        // The Value is the started process id, used only for the log.
                        if (start_workflow_result.Success)
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Workflow instance started. Process ID={start_workflow_result.Value}");
                        }
                        else
                        {
                            upload_status.Complete("Start workflow failed");
                            context.LogUserErrorMessage("Start workflow failed. Error = " + start_workflow_result.ErrorMessage);
                            return ActionResult.Failure;
                        }
                    }

                    // This flag must be set only after the last post-upload step has succeeded.
                    // Setting it earlier would stop the finally block from deleting a document
                    // whose later steps then fail.
                    keep_document = true;

                    // The document id is recorded only after every step has succeeded, so callers
                    // never receive a reference to a document that was deleted.
                    document_references.AddDocumentId(new_document_id);
                    // The volume recorded is the parent's, since the document was created inside
                    // that container.
                    document_references.AddVolumeId(parent_node.VolumeId);

                    // Complete closes the progress item with its final text; each failure branch
                    // calls it with its own text instead.
                    upload_status.Complete("Upload completed");

                    return ActionResult.Success;
                }
                finally
                {
                    // The cleanup runs on every exit from the inner try, including the early
                    // returns after a failed nickname, classification, mark-official,
                    // security-level, marking or workflow step. In those cases keep_document is
                    // still false, so the new document is deleted and a partly configured document
                    // is not left on the server.
                    if (!keep_document && new_document_id > 0)
                    {
                        // An exception thrown by a step in the inner try also passes through this
                        // block before the outer catch, so it too deletes the document.
                        context.LogDebugMessage(LogLevel.Debug, "Attempting to delete incomplete document");
                        // Volume 0 is passed here, as in the create and nickname calls. A failed
                        // delete is not reported to the user; only a successful one is.
                        var delete_result = await client.DeleteNodeAsync(0, new_document_id).ConfigureAwait(false);
                        if (delete_result.Success)
                        {
                            // The deletion is reported through the user error channel, so the user
                            // knows no partial document remains.
                            context.LogUserErrorMessage("The uploaded document has been deleted from the server.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and shows its message; if it came from the inner try, the
                // finally block has already run its cleanup.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }
    }
}
