/*
 * Implements the upload action: it declares three check-box settings and the built-in fields,
 * turns a chosen category's attributes into custom fields, and uploads a file. UploadDocumentAsync
 * opens a connection and lets FieldReader turn settings and field values into one
 * UploadProperties. It then fetches the parent node, builds any folder or compound-document path
 * with BuildSubFolderPathAsync, and checks for a same-named document. Finally it adds a version to
 * an existing document or creates a new one, and UploadNewDocumentAsync deletes a new document
 * again if a later tagging step fails. The two methods that call the server return errors as
 * ActionResult rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Client;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Parameters;
using PriraTor.Connectors.AlraVia.ContentServer.UI.Controls;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service.Actions
{
    /// <summary>
    /// The class holds only the connector and read-only type lists. Each upload therefore builds
    /// its own connection and UploadProperties, and no mutable state is shared between calls.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a new document or revision.")]
    internal class UploadDocument : IUpload
    {
        /// <summary>
        /// Settings for one generated container level, filled from "SubFolderN" and
        /// "[SubFolderN]..." fields or their CompoundDocument forms.
        /// </summary>
        private class ContainerProperties
        {
            /// <summary>
            /// Decides in BuildSubFolderPathAsync whether a missing level is created as a folder or
            /// as a compound document.
            /// </summary>
            public ContainerTypes ContainerType { get; set; }

            /// <summary>
            /// The name this level is both looked up by and created with under the previous level.
            /// </summary>
            public string DisplayName { get; set; }

            /// <summary>
            /// Parsed with long.Parse while fields are read, so non-numeric text fails the upload
            /// before any server change.
            /// </summary>
            public long? ClassificationId { get; set; }

            /// <summary>
            /// Stays null unless a MarkOfficial field arrives for this entry. Only a stored true
            /// leads to a marking call.
            /// </summary>
            public bool? MarkOffical { get; set; }

            /// <summary>
            /// A null or empty value means no nickname call is made for a created node.
            /// </summary>
            public string Nickname { get; set; }

            /// <summary>
            /// Gathered from "[SubFolderN]ID::Version::Attribute" fields and passed only to the
            /// create calls, so these values reach new containers but not reused ones.
            /// </summary>
            public List<CategoryValue> CategoryValues { get; set; }
        }

        /// <summary>
        /// Everything one upload needs, gathered from the action settings and the mapped field
        /// values.
        /// </summary>
        private class UploadProperties
        {
            /// <summary>
            /// Comes from the UpdateExistingDocuments check box. When true, a same-named document
            /// in the target container receives a new version instead of failing the upload.
            /// </summary>
            public bool UpdateExistingDocument { get; set; }

            /// <summary>
            /// When true, the same-name check and the file upload are both skipped, but the
            /// sub-folder path is still resolved.
            /// </summary>
            public bool BypassDocumentUpload { get; set; }

            /// <summary>
            /// SettingDefinitions passes true for this check box, unlike the other two.
            /// </summary>
            public bool CreateMissingFolders { get; set; }

            /// <summary>
            /// A single ClassifyInfo is sent with every classification of a new document.
            /// Sub-folder classifications get a fresh empty ClassifyInfo instead.
            /// </summary>
            public ClassifyInfo RecordsManagementFields { get; set; }

            /// <summary>
            /// Null when the field is absent. Only a value of true marks the new document official.
            /// </summary>
            public bool? MarkOfficial { get; set; }

            /// <summary>
            /// Used both as the new document's name and as the name searched for in the same-name
            /// check.
            /// </summary>
            public string DocumentName { get; set; }

            public string Description { get; set; }

            public string Nickname { get; set; }

            public List<CategoryValue> CategoryValues { get; set; }

            /// <summary>
            /// Stays null when no Classification field is mapped, which is why the new-document
            /// path checks for null as well as for an empty list.
            /// </summary>
            public List<long> ClassificationIds { get; set; }

            /// <summary>
            /// Stays null unless the field arrives. A value of 0 or below parses fine but is never
            /// applied.
            /// </summary>
            public int? SecurityLevel { get; set; }

            /// <summary>
            /// Split on commas with empty items dropped. Items are not trimmed, so "a, b" gives "a"
            /// and " b" with its leading space.
            /// </summary>
            public List<string> SupplementalMarkings { get; set; }

            /// <summary>
            /// Locates the upload target by VolumeId and NodeId. The target may be a container or a
            /// document, and its SubType later chooses between a new document and a new version.
            /// </summary>
            public ObjectHandle ParentNode { get; set; }

            /// <summary>
            /// Started only for newly created documents, with the new document's id as the subject.
            /// </summary>
            public ObjectHandle WorkflowMap { get; set; }

            /// <summary>
            /// Entry n-1 holds the settings from "SubFolderN" and "CompoundDocumentN" fields, and
            /// list order is the nesting order of the path.
            /// </summary>
            public List<ContainerProperties> SubFolders { get; set; }

            /// <summary>
            /// Passed to both AddVersionAsync and CreateDocumentAsync.
            /// </summary>
            public bool InheritCategories { get; set; }
        }

        /// <summary>
        /// Folder is the first member, so it is the value any entry gets when its type is never
        /// set.
        /// </summary>
        private enum ContainerTypes
        {
            Folder,
            CompoundDocument
        }

        /// <summary>
        /// One member for each name pattern tested in GetCustomFieldType, plus Unknown for names
        /// that match none of them.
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
        /// A stateless parser that turns the action settings and mapped field values into one
        /// UploadProperties. Parse and validation failures surface as exceptions, which the catch
        /// in UploadDocumentAsync returns as an error result.
        /// </summary>
        private static class FieldReader
        {
            /// <summary>
            /// Settings are read before fields. Field order matters only for sub-folder entries and
            /// for the first version seen for each category.
            /// </summary>
            public static UploadProperties Read(ILogger logger, ISettings upload_settings, IFieldSet upload_field_set)
            {
                // A new properties object is built on every call, so nothing carries over from an
                // earlier upload.
                var upload_properties = new UploadProperties();
                ReadSettings(upload_properties, upload_settings);
                ReadFields(logger, upload_properties, upload_field_set.Fields);

                return upload_properties;
            }

            private static void ReadSettings(UploadProperties upload_properties, ISettings upload_settings)
            {
                // The indexers assume the three check-box settings defined in SettingDefinitions
                // are present.
                upload_properties.UpdateExistingDocument = upload_settings[UPDATE_EXISTING_DOCUMENT].Checked;
                upload_properties.BypassDocumentUpload = upload_settings[BYPASS_DOCUMENT_UPLOAD].Checked;
                upload_properties.CreateMissingFolders = upload_settings[CREATE_MISSING_FOLDERS].Checked;
            }

            /// <summary>
            /// Visits each non-empty field once and routes it by name to a property, sending names
            /// that are not built-in constants to the default branch. A scalar field that appears
            /// twice keeps the last value, while category attributes and sub-folder entries
            /// accumulate.
            /// </summary>
            private static void ReadFields(ILogger logger, UploadProperties upload_properties,
                IEnumerable<ITargetField> fields)
            {
                // These three always start as new empty objects, so later code can iterate or fill
                // them without null checks. ClassificationIds and SupplementalMarkings stay null
                // unless their fields arrive.
                upload_properties.CategoryValues = new List<CategoryValue>();
                upload_properties.RecordsManagementFields = new ClassifyInfo();
                upload_properties.SubFolders = new List<ContainerProperties>();

                // Fields with a null or empty value are skipped entirely, so clearing a field
                // behaves as if it were never mapped.
                foreach (var field in fields.Where(field => !String.IsNullOrEmpty(field.Value)))
                {
                    // The value is logged before it is parsed, so a value that then fails
                    // int.Parse or long.Parse still appears in the log.
                    logger.LogDebugMessage(LogLevel.Info, "Setting '" + field.Name + "' = '" + field.Value + "'");

                    // Built-in names are compared exactly and case-sensitively, while the custom
                    // patterns ignore case. So "title" is not the Title field: it falls to
                    // GetCustomFieldType, matches nothing and throws as an unknown field.
                    switch (field.Name)
                    {
                        // Items handled separatley
                        case UPLOAD_FIELD_CATEGORY:
                            // The Category value is read only by GetCustomUploadFieldsAsync to
                            // list attributes. Here it only needs a case so it does not fall into
                            // the Unknown branch.
                            break;

                        case UPLOAD_FIELD_TITLE:
                            upload_properties.DocumentName = field.Value;
                            break;

                        case UPLOAD_FIELD_CLASSIFICATION:
                            // A comma list of numeric classification IDs. Empty items are dropped,
                            // so "12,,34" gives [12, 34]. A non-numeric item throws
                            // FormatException, which ends the upload as Fatal.
                            var classifications = field.Value.Split(new[] { ',' },
                                StringSplitOptions.RemoveEmptyEntries);
                            upload_properties.ClassificationIds =
                                classifications.Select(classification_id => long.Parse(classification_id)).ToList();
                            break;

                        case UPLOAD_FIELD_DOCUMENT_OR_FOLDER:
                            // The handle is only parsed here. The node itself is fetched later in
                            // UploadDocumentAsync.
                            upload_properties.ParentNode = ObjectHandle.Deserialise(field.Value);
                            break;

                        case UPLOAD_FIELD_DESCRIPTION:
                            upload_properties.Description = field.Value;
                            break;

                        case UPLOAD_FIELD_NICKNAME:
                            upload_properties.Nickname = field.Value;
                            break;

                        case UPLOAD_FIELD_SECURITY_LEVEL:
                            // int.Parse throws on non-numeric text. Only values above 0 are later
                            // applied.
                            upload_properties.SecurityLevel = int.Parse(field.Value);
                            break;

                        case UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS:
                            upload_properties.SupplementalMarkings = field.Value
                                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                            break;

                        // The RM fields below fill RecordsManagementFields. That object is sent
                        // with each classification of a new document and has no effect unless the
                        // session has records management turned on.
                        case UPLOAD_FIELD_RM_RECORD_DATE:
                            upload_properties.RecordsManagementFields.DocDate = field.Value.ConvertToDate();
                            break;

                        case UPLOAD_FIELD_RM_OFFICIAL:
                            // Stored as a nullable bool. Later only a value of true triggers
                            // MarkOfficialAsync.
                            upload_properties.MarkOfficial = field.Value.ConvertToBoolean();
                            break;

                        case UPLOAD_FIELD_RM_ACCESSION:
                            upload_properties.RecordsManagementFields.Accession = field.Value;
                            break;

                        case UPLOAD_FIELD_RM_ADDRESSEE:
                            upload_properties.RecordsManagementFields.Addressee = field.Value;
                            break;

                        case UPLOAD_FIELD_RM_CYCLE_PERIOD:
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
                            // Parsed like Document/Folder, and only its VolumeId and NodeId are
                            // used when the workflow is started.
                            upload_properties.WorkflowMap = ObjectHandle.Deserialise(field.Value);
                            break;

                        case UPLOAD_FIELD_INHERIT_CATEGORIES:
                            // Accepts y, yes, t, true or 1 in any case. Any other value, including
                            // "no", gives false.
                            upload_properties.InheritCategories = Regex.IsMatch(field.Value,
                                @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
                            break;

                        #region Custom fields

                        default:
                            // Reached only for names that are not among the built-in constants,
                            // including "SubFolder1", which is offered as a built-in field but has
                            // no case of its own.
                            var field_type = GetCustomFieldType(field.Name);
                            switch (field_type)
                            {
                                case CustomFieldTypes.Unknown:
                                    // An unmapped field name fails the whole upload instead of
                                    // being ignored.
                                    throw new Exception($"Unknown field detected - {field.Name}");

                                case CustomFieldTypes.DocumentAttribute:
                                    // The full field name is passed because document attribute
                                    // names carry no prefix to strip.
                                    AppendCategoryAttributeValue(logger, upload_properties.CategoryValues, field.Name,
                                        field.SelectedType, field.Value);
                                    break;

                                case CustomFieldTypes.SubFolderName:
                                case CustomFieldTypes.SubFolderNickname:
                                case CustomFieldTypes.SubFolderClassification:
                                case CustomFieldTypes.SubFolderMarkOfficial:
                                case CustomFieldTypes.SubFolderAttribute:
                                    // Pulls the one- or two-digit container index out of the field
                                    // name. For example, "[CompoundDocument12]Nickname" gives "12"
                                    // and "SubFolder3" gives "3". The name already matched a
                                    // pattern in GetCustomFieldType, so a digit group is always
                                    // there.
                                    var container_index = Regex.Replace(field.Name,
                                        @"^\[?(SubFolder|CompoundDocument)([0-9]{1,2}).*$", "$2",
                                        RegexOptions.IgnoreCase);
                                    // Strips the "[SubFolderN]" or "SubFolderN" prefix so that
                                    // only the "CategoryID::Version::Attribute" part is left for
                                    // sub-folder attribute fields. For example,
                                    // "[SubFolder2]15::0::Name" becomes "15::0::Name".
                                    var field_name = Regex.Replace(field.Name,
                                        @"^\[?(SubFolder|CompoundDocument)[0-9]{1,2}\]?", "", RegexOptions.IgnoreCase);
                                    // The container type comes from the literal "SubFolder"
                                    // anywhere in the name, and anything else is a compound
                                    // document. It is only stored when the name field itself is
                                    // read, so attribute, nickname, classification and official
                                    // fields do not change it.
                                    var type =
                                        Regex.IsMatch(field.Name, "SubFolder", RegexOptions.IgnoreCase)
                                            ? ContainerTypes.Folder
                                            : ContainerTypes.CompoundDocument;

                                    var i = int.Parse(container_index) - 1;
                                    // The loop pads SubFolders with empty entries so index i
                                    // exists. For "SubFolder3" with an empty list, i is 2 and
                                    // three entries are added, the first two staying empty unless
                                    // their own fields arrive. Indexes may arrive in any order. An
                                    // index of 0 gives i = -1, which adds nothing, so the indexer
                                    // below throws.
                                    while (upload_properties.SubFolders.Count < Math.Max(i + 1,
                                        upload_properties.SubFolders.Count))
                                    {
                                        upload_properties.SubFolders.Add(new ContainerProperties
                                        {
                                            CategoryValues = new List<CategoryValue>()
                                        });
                                    }

                                    // The number is shared by both prefixes, so "SubFolder1" and
                                    // "CompoundDocument1" write the same entry 0. Whichever name
                                    // field is read last decides both its DisplayName and its
                                    // type.
                                    var folder = upload_properties.SubFolders[i];
                                    switch (field_type)
                                    {
                                        case CustomFieldTypes.SubFolderName:
                                            folder.DisplayName = field.Value;
                                            // ContainerType is set only here. An entry whose name
                                            // field is missing keeps the enum default, Folder.
                                            folder.ContainerType = type;
                                            break;

                                        case CustomFieldTypes.SubFolderClassification:
                                            // long.Parse throws on non-numeric text, which stops
                                            // reading and fails the upload.
                                            folder.ClassificationId = long.Parse(field.Value);
                                            break;

                                        case CustomFieldTypes.SubFolderMarkOfficial:
                                            // A value that does not match the yes pattern stores
                                            // false rather than leaving the property null, so "no"
                                            // and "maybe" both give false.
                                            folder.MarkOffical = Regex.IsMatch(field.Value,
                                                @"^(y(es)?|t(rue)?|1)$", RegexOptions.IgnoreCase);
                                            break;

                                        case CustomFieldTypes.SubFolderNickname:
                                            folder.Nickname = field.Value;
                                            break;

                                        case CustomFieldTypes.SubFolderAttribute:
                                            // field_name has its prefix removed, so the category
                                            // parser sees the same "ID::Version::Attribute" form
                                            // as document attribute fields.
                                            AppendCategoryAttributeValue(logger, folder.CategoryValues, field_name,
                                                field.SelectedType, field.Value);
                                            break;
                                    }

                                    break;
                            }

                            break;

                            #endregion
                    }
                }
            }

            /// <summary>
            /// Adds one attribute value to the category list, creating the category entry on first
            /// use. Throws when the field name does not give a category id.
            /// </summary>
            private static void AppendCategoryAttributeValue(ILogger logger,
                List<CategoryValue> category_values, string field_name, string selected_type, string field_value)
            {
                // The chosen type decides both how the name is parsed and, below, whether the
                // value is split into several values.
                var attribute_type = ConvertTypeNameToEnum(selected_type);
                // Besides the category id and version, the parsed link supplies the set name, row
                // index, attribute name and type, all passed on to
                // UpdateCategoryWithAttributeValue below.
                var attribute_link = CategoryValueBuilder.ParseAttributeInfoString(field_name, "::",
                    attribute_type);

                // A CategoryId of 0 means the name did not parse into the "ID::Version::Attribute"
                // form.
                if (attribute_link.CategoryId == 0)
                {
                    throw new Exception(
                        "Custom upload field name is invalid! Should be in format '[CategoryID]::[Version]::[AttributeName]'");
                }

                // All attributes of the same category id are gathered into one CategoryValue. The
                // version is taken from the first field seen for that category.
                var category_value =
                    category_values.FirstOrDefault(c => c.Id == attribute_link.CategoryId);
                // A category seen for the first time gets its own entry. Later fields for the same
                // id reuse that entry and do not change its version.
                if (category_value == null)
                {
                    logger.LogDebugMessage(LogLevel.Debug, $"Adding category: ID={attribute_link.CategoryId}");
                    category_value = new CategoryValue
                    {
                        Id = attribute_link.CategoryId,
                        Version = attribute_link.CategoryVersion
                    };
                    category_values.Add(category_value);
                }

                string[] field_values = null;
                // Splits on " || " for every type except multi-line strings, so a multi-line value
                // may contain the separator as text. For example, "a || b" gives ["a", "b"], and
                // "a ||  || b" keeps an empty middle entry because StringSplitOptions.None is
                // used.
                if (attribute_type != AttributeTypes.StringMulti && field_value != null &&
                    field_value.Contains(MULTIVALUE_SEPARATOR))
                {
                    logger.LogDebugMessage(LogLevel.Info,
                        $"Detected multi-value separator, splitting field value: {field_value}");

                    field_values =
                        field_value.Split(new[] { MULTIVALUE_SEPARATOR }, System.StringSplitOptions.None);
                }
                else
                {
                    field_values = new[] { field_value };
                }

                // Each call adds one attribute's values to the shared CategoryValue for its
                // category, so several fields build up one category entry.
                CategoryValueBuilder.UpdateCategoryWithAttributeValue(category_value, attribute_link.SetName,
                    attribute_link.RowIndex, attribute_link.Name, attribute_link.Type, field_values);
            }

            /// <summary>
            /// Sorts a field name that is not built-in into a custom field kind by its pattern.
            /// </summary>
            private static CustomFieldTypes GetCustomFieldType(string field_name)
            {
                // Checks run in order. A bare "ID::Version::..." name is a document attribute, and
                // the bracketed forms map to sub-folder properties. Anything else is Unknown,
                // which makes ReadFields throw. Names are matched ignoring case.
                if (Regex.IsMatch(field_name, @"^[0-9]{1,12}::[0-9]{1,3}::.*$", RegexOptions.IgnoreCase))
                {
                    // Category ids of up to 12 digits and versions of up to 3 digits match. A
                    // 13-digit id such as "1234567890123::0::x" matches no pattern and ends as
                    // Unknown.
                    return CustomFieldTypes.DocumentAttribute;
                }

                if (Regex.IsMatch(field_name, @"^(SubFolder|CompoundDocument)[0-9]{1,2}$",
                    RegexOptions.IgnoreCase))
                {
                    // Only one or two digits are allowed, so "SubFolder100" matches nothing and
                    // the upload fails as an unknown field.
                    return CustomFieldTypes.SubFolderName;
                }

                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Classification$",
                    RegexOptions.IgnoreCase))
                {
                    return CustomFieldTypes.SubFolderClassification;
                }

                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]Nickname$",
                    RegexOptions.IgnoreCase))
                {
                    return CustomFieldTypes.SubFolderNickname;
                }

                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\]MarkOfficial$",
                    RegexOptions.IgnoreCase))
                {
                    return CustomFieldTypes.SubFolderMarkOfficial;
                }

                if (Regex.IsMatch(field_name, @"^\[(SubFolder|CompoundDocument)[0-9]{1,2}\][0-9]{1,12}::[0-9]{1,3}::.*$",
                    RegexOptions.IgnoreCase))
                {
                    // Unlike the name form, the attribute form needs the brackets, so "SubFolder2
                    // 15::0::x" matches no pattern.
                    return CustomFieldTypes.SubFolderAttribute;
                }

                return CustomFieldTypes.Unknown;
            }
        }
        /// <summary>
        /// The spaces belong to the separator, so "a||b" is not split and stays one value.
        /// </summary>
        private const string MULTIVALUE_SEPARATOR = " || ";
        /// <summary>
        /// These three keys link the check boxes declared in SettingDefinitions to the indexer
        /// reads in ReadSettings, so both sides must use the same text.
        /// </summary>
        private const string UPDATE_EXISTING_DOCUMENT = "UpdateExistingDocuments";
        private const string BYPASS_DOCUMENT_UPLOAD = "BypassDocumentUpload";
        private const string CREATE_MISSING_FOLDERS = "CreateMissingFolders";

        /// <summary>
        /// Built-in field names. ReadFields matches them exactly, so changing a value here also
        /// changes the name a user must map.
        /// </summary>
        private const string UPLOAD_FIELD_DOCUMENT_OR_FOLDER = "Document/Folder";
        /// <summary>
        /// Only level 1 is offered as a built-in field. Deeper levels are typed as free-form names,
        /// which AllowArbitraryFieldNameEntry permits.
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
        /// Type names shown to users. ConvertTypeNameToEnum maps them back to attribute types, so
        /// the text must match there too.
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
        /// Type lists offered for the built-in fields.
        /// </summary>
        private readonly string[] DATE_FIELD_TYPES = { UPLOAD_DATA_TYPE_DATE };
        private readonly string[] INTEGER_FIELD_TYPES = { UPLOAD_DATA_TYPE_INT };
        private readonly string[] STRING_FIELD_TYPES = { UPLOAD_DATA_TYPE_STRFIELD };

        /// <summary>
        /// Every type a custom field may take. It is set as AvailableFieldTypes and offered for
        /// each generated category field.
        /// </summary>
        private readonly string[] FIELD_TYPES =
        {
            UPLOAD_DATA_TYPE_BOOL,
            UPLOAD_DATA_TYPE_DATE,
            UPLOAD_DATA_TYPE_DATEPOPUP,
            UPLOAD_DATA_TYPE_INT,
            UPLOAD_DATA_TYPE_INTPOPUP,
            UPLOAD_DATA_TYPE_STRFIELD,
            UPLOAD_DATA_TYPE_STRMULTI,
            UPLOAD_DATA_TYPE_STRPOPUP,
            UPLOAD_DATA_TYPE_USER
        };

        /// <summary>
        /// Used only to open a client connection at the start of each server-facing call.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>Construction for the <see cref="UploadDocument"/> action.</summary>
        /// <param name="connector">The connector.</param>
        /// <exception cref="ArgumentNullException">connector is null.</exception>
        public UploadDocument(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        #region IAction

        /// <inheritdoc />
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Only Create Missing Folders is passed true in the last position, which fits its help
            // text asking the user to set it to No to stop folder creation.
            setting_definitions.AddCheckBoxSetting(UPDATE_EXISTING_DOCUMENT, "Update Existing Documents",
                "Allows the upload to add a new version to an existing document with the same name when uploading to a folder.",
                "true", "false", false);
            setting_definitions.AddCheckBoxSetting(BYPASS_DOCUMENT_UPLOAD, "Bypass Document Upload",
                "When set to Yes the document upload will be bypassed allowing this Upload to only create a sub folder structure.",
                "true", "false", false);
            setting_definitions.AddCheckBoxSetting(CREATE_MISSING_FOLDERS, "Create Missing Folders",
                "Set this option to No to prevent upload from creating missing sub folders.",
                "true", "false", true);

            return true;
        }

        #endregion

        #region IUpload

        /// <inheritdoc />
        public Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set,
            CancellationToken cancellation_token)
        {
            // Title and Document/Folder are the only built-in fields marked required. All others
            // are optional, and ReadFields skips them when they are left empty.
            upload_field_set.AddField(UPLOAD_FIELD_TITLE, "new document", true, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255, ValueRequiredTypes.Required);
            // The default handle text sets the format that ObjectHandle.Deserialise reads in
            // FieldReader.
            upload_field_set.AddField(UPLOAD_FIELD_DOCUMENT_OR_FOLDER, "2000||-2000", true, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 50, 50, ValueRequiredTypes.Required);
            upload_field_set.AddField(UPLOAD_FIELD_SUB_FOLDER1, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_DESCRIPTION, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_NICKNAME, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_WORKFLOW, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_CATEGORY, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_CLASSIFICATION, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_RECORD_DATE, "", false, DATE_FIELD_TYPES, UPLOAD_DATA_TYPE_DATE,
                255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_OFFICIAL, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_BOOL, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ACCESSION, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ADDRESSEE, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_CYCLE_PERIOD, "", false, INTEGER_FIELD_TYPES,
                UPLOAD_DATA_TYPE_INT, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ESSENTIAL, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ESTABLISHMENT, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_LAST_REVIEW_DATE, "", false, DATE_FIELD_TYPES,
                UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_NEXT_REVIEW_DATE, "", false, DATE_FIELD_TYPES,
                UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_ORIGINATOR, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_RECEVIED_DATE, "", false, DATE_FIELD_TYPES,
                UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_RSI, "", false, STRING_FIELD_TYPES, UPLOAD_DATA_TYPE_STRFIELD,
                255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_SENT_TO, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_STATUS, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_STATUS_DATE, "", false, DATE_FIELD_TYPES,
                UPLOAD_DATA_TYPE_DATE, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_STORAGE, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_RM_SUBJECT, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_SUPPLEMENTAL_MARKINGS, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            // Offered as a plain string field, so non-numeric text is accepted here and fails only
            // when ReadFields parses it with int.Parse.
            upload_field_set.AddField(UPLOAD_FIELD_SECURITY_LEVEL, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_STRFIELD, 255, 255);
            upload_field_set.AddField(UPLOAD_FIELD_INHERIT_CATEGORIES, "", false, STRING_FIELD_TYPES,
                UPLOAD_DATA_TYPE_BOOL, 255, 255);

            // Allows names that are not built in, such as "SubFolder2" or "15::0::Name", which
            // FieldReader sorts by pattern.
            upload_field_set.AllowArbitraryFieldNameEntry = true;
            upload_field_set.AvailableFieldTypes = FIELD_TYPES;

            // No server call is made here, so the result is always success.
            return Task.FromResult(new ActionResult(StatusCodes.Success));
        }

        /// <inheritdoc />
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set,
            ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            try
            {
                var(status, connection, error) = await _connector.CreateClientAsync(context,
                    connection_settings).ConfigureAwait(false);
                // The client's own status code and error text are returned, so the host sees the
                // original kind of failure.
                if (status != StatusCodes.Success)
                {
                    return new ActionResult(status, error);
                }

                // The using block disposes the connection on every way out, including early
                // returns and exceptions caught below.
                using (connection)
                {
                    // Reads attributes from the category chosen in the built-in Category field and
                    // offers each one as a custom upload field.
                    var category_field = current_field_set.BuiltinFields[UPLOAD_FIELD_CATEGORY];
                    var category_id = category_field.Value;

                    // Checked before any server call, so an unset Category field gives a clear
                    // message.
                    if (String.IsNullOrEmpty(category_id))
                    {
                        context.LogDebugMessage(LogLevel.Warning,
                            $"A valid Category ID is required to perform this operation.");
                        return new ActionResult(StatusCodes.Error,
                            "A valid Category ID is required to perform this operation.");
                    }

                    // The Category field holds a serialised object handle. Its VolumeId and NodeId
                    // locate the category node.
                    var parent_node = ObjectHandle.Deserialise(category_id);

                    context.LogDebugMessage(LogLevel.Info,
                        $"Fetching category info: CategoryId={parent_node.NodeId}");

                    // The generated names below use category_info.Id from this response, not the
                    // handle's NodeId.
                    var category_attributes = await connection.Instance.GetCategoryAsync(parent_node.VolumeId,
                        parent_node.NodeId, 0).ConfigureAwait(false);
                    if (!category_attributes.Success)
                    {
                        // The client's status code and message are passed through unchanged.
                        return new ActionResult(category_attributes.StatusCode,
                            category_attributes.ErrorMessage);
                    }

                    var category_info = category_attributes.Value;
                    foreach (var attribute_info in category_info.Attributes.NonNull())
                    {
                        // Attribute types not listed below keep an empty type name and length 0.
                        var field_type = String.Empty;
                        var length = 0;

                        // Only StringField and StringMulti set a length. Real, RealPopup, Set and
                        // the category-type codes have no case here, so they are offered with an
                        // empty type name.
                        switch (attribute_info.Type)
                        {
                            case AttributeTypes.Date:
                                field_type = UPLOAD_DATA_TYPE_DATE;
                                break;

                            case AttributeTypes.DatePopup:
                                field_type = UPLOAD_DATA_TYPE_DATEPOPUP;
                                break;

                            case AttributeTypes.Integer:
                                field_type = UPLOAD_DATA_TYPE_INT;
                                break;

                            case AttributeTypes.IntegerPopup:
                                field_type = UPLOAD_DATA_TYPE_INTPOPUP;
                                break;

                            case AttributeTypes.StringField:
                                field_type = UPLOAD_DATA_TYPE_STRFIELD;
                                length = attribute_info.Length;
                                break;

                            case AttributeTypes.StringMulti:
                                field_type = UPLOAD_DATA_TYPE_STRMULTI;
                                // A multi-line string's maximum length is rows times columns. For
                                // example, 5 rows of 40 columns gives 200.
                                length = attribute_info.Rows * attribute_info.Columns;
                                break;

                            case AttributeTypes.StringPopup:
                                field_type = UPLOAD_DATA_TYPE_STRPOPUP;
                                break;

                            case AttributeTypes.User:
                                field_type = UPLOAD_DATA_TYPE_USER;
                                break;

                            case AttributeTypes.Boolean:
                                field_type = UPLOAD_DATA_TYPE_BOOL;
                                break;
                        }

                        // Version 0 is written into the generated name. It matches the
                        // "[0-9]{1,3}" part that GetCustomFieldType expects for document
                        // attributes.
                        var field_name = $"{category_info.Id}::0::{attribute_info.DisplayName}";

                        // A custom field the user already defined with this name takes priority,
                        // and the generated one is skipped.
                        if (custom_fields.Contains(field_name))
                        {
                            context.LogDebugMessage(LogLevel.Info,
                                $"Skipping attribute, a custom field with the same name already exists. Name='{field_name}'");
                            continue;
                        }

                        // Mirrors the attribute's own Required flag.
                        var field_required = attribute_info.Required
                            ? ValueRequiredTypes.Required
                            : ValueRequiredTypes.None;

                        // Every generated field offers all of FIELD_TYPES, with the attribute's
                        // type preselected. For category 15 and attribute "Name" the field is
                        // "15::0::Name", which AppendCategoryAttributeValue later parses back.
                        custom_fields.AddField(field_name, String.Empty, false, FIELD_TYPES, field_type, 0, length,
                            field_required);
                    }

                    return new ActionResult(StatusCodes.Success);
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from Deserialise or a server call, becomes an error
                // result carrying its message.
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <inheritdoc />
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings,
            IFieldSet upload_field_set, string document_path, string index_file_path,
            IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            try
            {
                var(status, connection, error) = await _connector.CreateClientAsync(context,
                    connection_settings).ConfigureAwait(false);
                if (status != StatusCodes.Success)
                {
                    return new ActionResult(status, error);
                }

                using (connection)
                {
                    context.LogDebugMessage(LogLevel.Info, $"Gathering Upload Field Values");
                    // All fields are parsed before the first server call, so a bad field value
                    // fails the upload with nothing changed on the server.
                    var upload_properties = FieldReader.Read(context, upload_settings,
                        upload_field_set);

                    // The parent is fetched so its SubType can choose the route below.
                    var parent_result =
                        await connection.Instance.GetNodeAsync(upload_properties.ParentNode.VolumeId,
                            upload_properties.ParentNode.NodeId).ConfigureAwait(false);
                    if (!parent_result.Success)
                    {
                        context.LogDebugMessage(LogLevel.Warning,
                            "Get parent document or folder failed. Error = " + parent_result.ErrorMessage);
                        return new ActionResult(parent_result.StatusCode,
                            "Get parent document or folder failed. Error = " + parent_result.ErrorMessage);
                    }

                    // parent_node may be replaced twice below: first by the deepest node of the
                    // sub-folder path, then by a same-named document.
                    var parent_node = parent_result.Value;

                    context.LogDebugMessage(LogLevel.Info,
                        $"Retrieved parent node information. Id:{parent_node.ID}");

                    // Only a container parent takes sub-folders and the same-name check. A
                    // Document parent skips both and goes straight to a new version, even when
                    // sub-folder fields are filled in.
                    if (parent_node.SubType != NodeTypes.Document)
                    {
                        // FieldReader always sets SubFolders to a list, so in practice only Any
                        // decides whether a path is built.
                        if (upload_properties.SubFolders != null && upload_properties.SubFolders.Any())
                        {
                            context.LogDebugMessage(LogLevel.Info, $"Searching for existing SubFolder(s)");
                            var sub_folder_node = await BuildSubFolderPathAsync(context, connection.Instance,
                                upload_properties, parent_node).ConfigureAwait(false);
                            // parent_node is replaced before Success is checked. On failure it is
                            // overwritten, but the early return below means it is never used.
                            parent_node = sub_folder_node.Value;
                            if (!sub_folder_node.Success)
                            {
                                return new ActionResult(sub_folder_node.StatusCode, sub_folder_node.ErrorMessage);
                            }
                        }

                        // parent_node now points at the deepest level of the path, so the name
                        // check searches that container rather than the original target.
                        if (!upload_properties.BypassDocumentUpload)
                        {
                            context.LogDebugMessage(LogLevel.Info,
                                $"Checking if a document with the same name already exists");
                            var existing_result =
                                await connection.Instance.GetNodeByNameAsync(parent_node,
                                    upload_properties.DocumentName).ConfigureAwait(false);
                            var existing_node = existing_result.Value;
                            // A failed name lookup counts the same as "not found", so the upload
                            // goes on and creates a new document.
                            if (existing_result.Success && (existing_node != null))
                            {
                                if (upload_properties.UpdateExistingDocument)
                                {
                                    context.LogDebugMessage(LogLevel.Info,
                                        $"Found document with same name. ID:{existing_node.ID}");
                                    // The same-named document becomes the target, and the SubType
                                    // check below then routes it to UploadNewVersionAsync instead
                                    // of creating a new document.
                                    parent_node = existing_node;
                                }
                                else
                                {
                                    context.LogDebugMessage(LogLevel.Warning,
                                        $"Unable to upload new document. Duplicate document name detected in upload folder.");
                                    // No file has been sent at this point, but sub-folders created
                                    // above stay in place.
                                    return new ActionResult(StatusCodes.Error,
                                        $"Unable to upload new document. Duplicate document name detected in upload folder.");
                                }
                            }
                        }
                    }

                    // Checked after the sub-folder path is built, so bypass mode still creates or
                    // finds the whole folder structure and only the file upload is skipped.
                    if (upload_properties.BypassDocumentUpload)
                    {
                        context.LogDebugMessage(LogLevel.Info, $"Bypass document upload detected. Exiting upload");
                        return new ActionResult(StatusCodes.Success);
                    }

                    // This is the case, for example, when the Document/Folder field pointed
                    // straight at a document, or when a same-named document was chosen above with
                    // UpdateExistingDocument on.
                    if (parent_node.SubType == NodeTypes.Document)
                    {
                        // FileInfo only wraps the path, and the path is not checked for existence
                        // here.
                        return await UploadNewVersionAsync(context, connection.Instance, new FileInfo(document_path),
                            upload_properties, parent_node, document_references).ConfigureAwait(false);
                    }

                    // Any non-document parent, including a compound document reached through the
                    // path, gets a new document created inside it.
                    return await UploadNewDocumentAsync(context, connection.Instance, new FileInfo(document_path),
                        upload_properties, parent_node, document_references).ConfigureAwait(false);

                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Returns the deepest node of the path, or an error result naming the step that failed.
        /// Nodes created before the failure are left in place.
        /// </summary>
        private static async Task<ClientResult<NodeInfo>> BuildSubFolderPathAsync(ILogger logger,
            IContentServerClient client, UploadProperties properties, NodeInfo parent_node)
        {
            // Sub-folders are walked in list order, each one nested inside the one before. Entry 1
            // goes under the upload parent, entry 2 under entry 1, and so on.
            foreach (var sub_folder in properties.SubFolders)
            {
                logger.LogDebugMessage(LogLevel.Info,
                    $"Searching for node '{sub_folder.DisplayName}' in parent node '{parent_node.Name}'");

                var container_type = sub_folder.ContainerType;

                // An empty entry, left by a gap in the numbering, still looks up a null
                // DisplayName here.
                var result = await client.GetNodeByNameAsync(parent_node, sub_folder.DisplayName).ConfigureAwait(false);
                var found_node = result.Value;
                // An existing node with the same name is reused as it is. Nickname, classification
                // and official marking are applied only to nodes created here, never to reused
                // ones.
                if (result.Success && (found_node != null))
                {
                    logger.LogDebugMessage(LogLevel.Info,
                        $"Using existing node '{found_node.Name}' ID:{found_node.ID}");
                    parent_node = found_node;
                }
                else
                {
                    long new_node_id;

                    if (container_type == ContainerTypes.Folder)
                    {
                        // CreateMissingFolders only blocks folder creation. Missing compound
                        // documents are always created.
                        if (properties.CreateMissingFolders == false)
                        {
                            logger.LogDebugMessage(LogLevel.Warning,
                                "Sub folder '" + sub_folder.DisplayName + "' was not found.");
                            // Error<NodeInfo> sets StatusCodes.Error, so the caller's ActionResult
                            // carries Error together with this message.
                            return ClientResult.Error<NodeInfo>("Sub folder '" + sub_folder.DisplayName +
                                                                "' was not found.");
                        }

                        logger.LogDebugMessage(LogLevel.Info,
                            $"Sub folder '{sub_folder.DisplayName}' was not found. Attempting to create sub folder");
                        // Category values are applied only at creation. There is no later step
                        // that sets them on a reused node.
                        var create_folder_result = await client.CreateFolderAsync(parent_node, sub_folder.DisplayName,
                                sub_folder.CategoryValues)
                            .ConfigureAwait(false);

                        new_node_id = create_folder_result.Value;
                        if (!create_folder_result.Success)
                        {
                            logger.LogDebugMessage(LogLevel.Warning,
                                "Create sub folder failed. Error = " +
                                create_folder_result.ErrorMessage + ".");
                            return ClientResult.Error<NodeInfo>("Create sub folder failed. Error = " +
                                                                create_folder_result.ErrorMessage + ".");
                        }
                    }
                    else
                    {
                        logger.LogDebugMessage(LogLevel.Info,
                            $"Compound document '{sub_folder.DisplayName}' was not found. Attempting to create compound document");
                        // Only the parent's ID is passed here, whereas folder creation receives
                        // the whole parent NodeInfo.
                        var create_compound_result = await client.CreateCompoundDocumentAsync(0, parent_node.ID,
                            sub_folder.DisplayName, sub_folder.CategoryValues).ConfigureAwait(false);

                        new_node_id = create_compound_result.Value;
                        if (!create_compound_result.Success)
                        {
                            logger.LogDebugMessage(LogLevel.Warning,
                                "Create compound document failed. Error = " +
                                create_compound_result.ErrorMessage + ".");
                            return ClientResult.Error<NodeInfo>("Create compound document failed. Error = " +
                                                                create_compound_result.ErrorMessage + ".");
                        }
                    }

                    logger.LogDebugMessage(LogLevel.Info,
                        $"Created node '{sub_folder.DisplayName}' Id:{new_node_id}");
                    // The create calls return only an ID, so the node is fetched again to get its
                    // VolumeId and NodeInfo, which the nickname call and the next level need.
                    result = await client.GetNodeAsync(0, new_node_id).ConfigureAwait(false);
                    found_node = result.Value;
                    if (!result.Success)
                    {
                        logger.LogDebugMessage(LogLevel.Warning,
                            "Fetch node failed. Error = " + result.ErrorMessage + ".");
                        return ClientResult.Error<NodeInfo>("Fetch node failed. Error = " + result.ErrorMessage +
                                                            ".");
                    }

                    if (!String.IsNullOrEmpty(sub_folder.Nickname))
                    {
                        logger.LogDebugMessage(LogLevel.Info,
                            $"Updating node nickname to '{sub_folder.Nickname}'");
                        // Uses the re-fetched node's VolumeId. The new-document nickname call
                        // passes 0 instead.
                        var nickname_result = await client.UpdateNicknameAsync(found_node.VolumeId, found_node.ID,
                                sub_folder.Nickname)
                            .ConfigureAwait(false);
                        if (!nickname_result.Success)
                        {
                            logger.LogDebugMessage(LogLevel.Warning,
                                "Update nickname failed. Error = " +
                                nickname_result.ErrorMessage + ".");
                            return ClientResult.Error<NodeInfo>("Update nickname failed. Error = " +
                                                                nickname_result.ErrorMessage + ".");
                        }
                    }

                    // Classification and official marking for sub-folders depend on the session's
                    // records-management flag. Without it, those fields are read but ignored.
                    if (client.Session.SessionParameters.UseRecordsManagement)
                    {
                        if (sub_folder.ClassificationId.HasValue)
                        {
                            logger.LogDebugMessage(LogLevel.Info,
                                $"Assigning classification to node '{sub_folder.DisplayName}'");
                            // CreateRecordsManagementClient is called again for each step, whereas
                            // the new-document path calls it once. The classification is sent with
                            // an empty ClassifyInfo, so the upload's RM fields never reach
                            // sub-folders.
                            var assign_result = await client.CreateRecordsManagementClient()
                                .ClassifyAsync(found_node.ID, sub_folder.ClassificationId.Value,
                                    new ClassifyInfo()).ConfigureAwait(false);
                            if (!assign_result.Success)
                            {
                                logger.LogDebugMessage(LogLevel.Warning,
                                    "Assign classification failed. Error = " +
                                    assign_result.ErrorMessage + ".");
                                return ClientResult.Error<NodeInfo>("Update classification failed. Error = " +
                                                                    assign_result.ErrorMessage + ".");
                            }
                        }

                        // The comparison with true is needed because MarkOffical is a nullable
                        // bool: both null and false skip the marking.
                        if (sub_folder.MarkOffical == true)
                        {
                            logger.LogDebugMessage(LogLevel.Info,
                                $"Marking node '{sub_folder.DisplayName}' as official");
                            var mark_result = await client.CreateRecordsManagementClient()
                                .MarkOfficialAsync(found_node.ID).ConfigureAwait(false);
                            if (!mark_result.Success)
                            {
                                logger.LogDebugMessage(LogLevel.Warning,
                                    "Mark official failed. Error = " + mark_result.ErrorMessage + ".");
                                return ClientResult.Error<NodeInfo>("Mark official failed. Error = " +
                                                                    mark_result.ErrorMessage +
                                                                    ".");
                            }
                        }
                    }

                    // The created node becomes the parent under which the next level is looked up
                    // or created.
                    parent_node = found_node;
                }
            }

            // With an empty SubFolders list, the loop does not run and the original parent comes
            // back unchanged.
            return ClientResult.Ok(parent_node);
        }

        /// <summary>
        /// Type names are compared exactly, so "boolean" in lower case falls to the default and is
        /// treated as StringField.
        /// </summary>
        private static AttributeTypes ConvertTypeNameToEnum(string type_name)
        {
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
                    // Unknown or empty type names are treated as a single-line string.
                    return AttributeTypes.StringField;
            }
        }

        private static async Task<ActionResult> UploadNewVersionAsync(IContext context,
            IContentServerClient client, FileInfo file, UploadProperties properties, NodeInfo parent_node,
            IDocumentReferenceCollection document_references)
        {
            // This method has its own catch, so exceptions from adding a version are logged and
            // returned here and never reach the catch in UploadDocumentAsync.
            try
            {
                context.LogDebugMessage(LogLevel.Info,
                    $"Adding new version to existing document '{parent_node.ID}'");
                // A new version gets the category values and description. Nickname,
                // classification, security markings and workflow are applied only to new
                // documents.
                var result = await client.AddVersionAsync(parent_node, file, properties.CategoryValues,
                    properties.Description, true, properties.InheritCategories).ConfigureAwait(false);
                if (result.Success)
                {
                    context.LogDebugMessage(LogLevel.Info, "Add new version to existing document completed");
                    // References are added only on success, so a failed version leaves the
                    // collection untouched.
                    document_references.AddDocumentId(parent_node.ID);
                    document_references.AddVolumeId(parent_node.VolumeId);
                    return new ActionResult(StatusCodes.Success);
                }

                // A failed version is returned as an error, and nothing is rolled back on this
                // path.
                return new ActionResult(result.StatusCode, "Add version failed. Error = " + result.ErrorMessage);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
        }

        private static async Task<ActionResult> UploadNewDocumentAsync(IContext context, IContentServerClient client,
            FileInfo file, UploadProperties properties, NodeInfo parent_node,
            IDocumentReferenceCollection document_references)
        {
            try
            {
                context.LogDebugMessage(LogLevel.Info, $"Uploading new document.");
                context.LogDebugMessage(LogLevel.Debug,
                    $"Inherit Categories: {properties.InheritCategories}");

                // Creates the document with its category values and description in one call. Every
                // later step in this method changes this created document.
                var upload_result = await client.CreateDocumentAsync(0, parent_node.ID, properties.DocumentName,
                        file, properties.CategoryValues,
                        properties.Description, false, properties.InheritCategories)
                    .ConfigureAwait(false);
                // A failed create leaves no document behind, so this return happens before the
                // inner try and needs no cleanup.
                if (!upload_result.Success)
                {
                    return new ActionResult(upload_result.StatusCode,
                        "Upload document failed. Error = " + upload_result.ErrorMessage);
                }

                context.LogDebugMessage(LogLevel.Info,
                    $"Successfully upload document: Id={upload_result.Value}");

                var new_document_id = upload_result.Value;

                var keep_document = false;

                // Everything after CreateDocumentAsync runs inside this try/finally so that
                // failures roll back the new document.
                try
                {
                    if (!String.IsNullOrEmpty(properties.Nickname))
                    {
                        context.LogDebugMessage(LogLevel.Info,
                            $"Updating document nickname to '{properties.Nickname}'");
                        var nickname_result =
                            await client.UpdateNicknameAsync(0, new_document_id, properties.Nickname)
                                .ConfigureAwait(false);
                        if (!nickname_result.Success)
                        {
                            return new ActionResult(nickname_result.StatusCode,
                                "Update nickname failed. Error = " + nickname_result.ErrorMessage);
                        }
                    }

                    if (client.Session.SessionParameters.UseRecordsManagement)
                    {
                        // One records-management client serves both the classification loop and
                        // the official marking.
                        var records_management_client = client.CreateRecordsManagementClient();

                        // Every ID is classified in list order with the same RM field values. The
                        // first failure stops the loop and rolls the document back.
                        if ((properties.ClassificationIds != null) && (properties.ClassificationIds.Any()))
                        {
                            context.LogDebugMessage(LogLevel.Info,
                                $"Adding classification(s) to uploaded document");
                            // Earlier classifications are not undone separately; deleting the
                            // document in the finally block covers them.
                            foreach (var classification_id in properties.ClassificationIds)
                            {
                                // The same RecordsManagementFields object is sent with each
                                // classification id.
                                var classify_result = await records_management_client
                                    .ClassifyAsync(new_document_id, classification_id,
                                        properties.RecordsManagementFields).ConfigureAwait(false);
                                if (!classify_result.Success)
                                {
                                    return new ActionResult(classify_result.StatusCode,
                                        "Apply classification failed. Error = " + classify_result.ErrorMessage);
                                }
                            }
                        }

                        if (properties.MarkOfficial == true)
                        {
                            context.LogDebugMessage(LogLevel.Info,
                                $"Marking uploaded document as official");

                            var mark_result = await records_management_client.MarkOfficialAsync(new_document_id)
                                .ConfigureAwait(false);
                            if (!mark_result.Success)
                            {
                                return new ActionResult(mark_result.StatusCode,
                                    "Mark document as official failed. Error = " + mark_result.ErrorMessage);
                            }
                        }
                    }

                    // Security level and supplemental markings are separate calls. A failure in
                    // the markings still deletes a document whose level was already set.
                    if (client.Session.SessionParameters.UseSecurityClearance)
                    {
                        var security_clearance_client = client.CreateSecurityClearanceClient();
                        if (properties.SecurityLevel.HasValue)
                        {
                            // A level of 0 or below is treated as "not set".
                            if (properties.SecurityLevel.Value > 0)
                            {
                                context.LogDebugMessage(LogLevel.Info,
                                    $"Setting security level on uploaded document");
                                var level_result = await security_clearance_client
                                    .SetSecurityLevelOnDocumentAsync(new_document_id, properties.SecurityLevel.Value)
                                    .ConfigureAwait(false);
                                if (!level_result.Success)
                                {
                                    return new ActionResult(level_result.StatusCode,
                                        "Set document security level failed. Error = " + level_result.ErrorMessage);
                                }
                            }
                        }

                        if ((properties.SupplementalMarkings != null) && (properties.SupplementalMarkings.Any()))
                        {
                            context.LogDebugMessage(LogLevel.Info,
                                $"Adding supplemental marking(s) to uploaded document");

                            var supp_markings_result = await security_clearance_client
                                .SetSupplementalMarkingsOnDocumentAsync(new_document_id,
                                    properties.SupplementalMarkings).ConfigureAwait(false);
                            if (!supp_markings_result.Success)
                            {
                                return new ActionResult(supp_markings_result.StatusCode,
                                    "Apply supplemental markings to document failed. Error = " + supp_markings_result.ErrorMessage);
                            }
                        }
                    }

                    // Workflow is the last step, so a workflow failure deletes a document that was
                    // already classified, marked and secured.
                    if (properties.WorkflowMap != null)
                    {
                        context.LogDebugMessage(LogLevel.Info,
                            $"Starting workflow map ID:{properties.WorkflowMap.NodeId}");
                        var workflow_result = await client.StartWorkflowAsync(properties.WorkflowMap.VolumeId,
                                properties.WorkflowMap.NodeId, new_document_id)
                            .ConfigureAwait(false);
                        if (workflow_result.Success)
                        {
                            context.LogDebugMessage(LogLevel.Info,
                                $"Workflow instance started. Process ID={workflow_result.Value}");
                        }
                        else
                        {
                            return new ActionResult(workflow_result.StatusCode,
                                "Start workflow failed. Error = " + workflow_result.ErrorMessage);
                        }
                    }


                    // Must stay after every step that can fail. Setting it earlier would stop the
                    // finally block from deleting a partly processed document.
                    keep_document = true;

                    document_references.AddDocumentId(new_document_id);
                    // The parent's VolumeId is recorded as the volume of the new document.
                    document_references.AddVolumeId(parent_node.VolumeId);

                    // keep_document is already true here, so the finally block leaves the document
                    // in place.
                    return new ActionResult(StatusCodes.Success);
                }
                finally
                {
                    // Removes the document created above when any later step returns early or
                    // throws, so a half-tagged document is not left behind. keep_document is set
                    // only after every step succeeds. A failure of the delete itself is not
                    // checked, and if it throws, the outer catch reports it.
                    if (!keep_document && (new_document_id > 0))
                    {
                        context.LogDebugMessage(LogLevel.Info, $"Attempting to delete incomplete document");
                        await client.DeleteNodeAsync(0, new_document_id).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception thrown in the inner try reaches this catch only after the finally
                // block has attempted the delete.
                context.LogException(LogLevel.Error, ex);
                return new ActionResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
