/*
 * Uploads a file to a document management server through a REST client, as a new document in a
 * resolved folder, as a new version of an existing document, or as a replacement of one.
 * UploadDocumentAsync creates a fresh nested Settings object for each call, loads it from the
 * action settings and upload field set, and reads from it the profile, the inherit-from-folder
 * flags and the modifiers. Only a new upload asks GetUploadParentsAsync for a target folder. That
 * search tries the folder, search-folder and workspace fields, then walks a backslash sub folder
 * path with GetSubFolderByNameAsync and can create missing levels. After the upload, security and
 * profile can be copied from other documents and folder metadata applied, and the new document id
 * is returned as a reference. API failures and other exceptions are turned into an ActionResult
 * with a status and messages.
 */
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using Models = PriraTor.Connectors.iManageWork.Library.Models;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
    /// <summary>
    /// The attribute gives the action the id "UploadDocument" and the display name and description
    /// shown for it.
    /// </summary>
    [ActionDescriptor("UploadDocument", "Upload Document", Description = "Upload a New Document or Revised Document.")]
    class UploadDocumentProvider : IUpload
    {
        #region Static Classes

        /// <summary>
        /// Wraps one upload's action settings and field set. Load must run before any instance
        /// property is read, because every field-backed property goes through ActionFieldSet, which
        /// stays null until then.
        /// </summary>
        private class Settings
        {
            /// <summary>
            /// Custom field names are this prefix plus a number, such as "Custom7". The regex in
            /// LoadUploadDocument and LoadUploadInheritFlags spells "Custom" out literally, so a
            /// change here must be matched there.
            /// </summary>
            public const string CUSTOM_FIELD_PREFIX = "Custom";
            /// <summary>
            /// Sets how many CustomN fields GetBuiltinUploadFields offers. The loops in
            /// UploadDocumentAsync write 30 directly, so they do not follow a change to this value.
            /// </summary>
            public const int MAX_WORKSITE_CUSTOM_FIELDS = 30;

            /// <summary>
            /// Keys into the action ISettings. SettingDefinitions registers them and Load reads
            /// them, so both must use the same ids.
            /// </summary>
            public const string PARAM_ID_CLIENT_ATTRIBUTE = "ClientAttribute",
                                PARAM_ID_MATTER_ATTRIBUTE = "MatterAttribute",
                                PARAM_ID_CREATE_MISSING_FOLDERS = "CreateMissingFolders";

            /// <summary>
            /// Names of the built-in upload fields. They serve as keys for GetFieldValue, as the
            /// names added in GetBuiltinUploadFields, and as case labels in GetUploadParentsAsync,
            /// so a rename has to hold in all three places.
            /// </summary>
            public const string FIELD_NAME_DESCRIPTION = "Description",
                                FIELD_NAME_AUTHOR = "Author",
                                FIELD_NAME_CLASS = "Class",
                                FIELD_NAME_COMMENTS = "Comments",
                                FIELD_NAME_DATABASE = "Database",
                                FIELD_NAME_DECLARE_AS_RECORD = "Declare As Record",
                                FIELD_NAME_FOLDER = "Folder",
                                FIELD_NAME_LOCATION = "Location",
                                FIELD_NAME_OPERATOR = "Operator",
                                FIELD_NAME_POPULATE_CLIENT_USING_MATTER = "Populate Client Using Matter",
                                FIELD_NAME_PRIVATE_SEARCH_FOLDER = "Private Search Folder",
                                FIELD_NAME_PUBLIC_SEARCH_FOLDER = "Public Search Folder",
                                FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION = "Parent Document New Version",
                                FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION = "Parent Document Replace Version",
                                FIELD_NAME_SECURITY_DEFAULT_VISIBILITY = "Security Default Visibility",
                                FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS = "Security Include External Users/Groups",
                                FIELD_NAME_SECURITY_INHERITED = "Security Inherited",
                                FIELD_NAME_SECURITY_USER_ACL = "Security User ACL",
                                FIELD_NAME_SECURITY_GROUP_ACL = "Security Group ACL",
                                FIELD_NAME_SHAREDAS = "SharedAs",
                                FIELD_NAME_SUBCLASS = "SubClass",
                                FIELD_NAME_SUB_FOLDER = "Sub Folder",
                                FIELD_NAME_TYPE = "Type",
                                FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY = "Workspace By Custom Property",
                                FIELD_NAME_WORKSPACE_BY_DESCRIPTION = "Workspace By Description",
                                FIELD_NAME_WORKSPACE_BY_NAME = "Workspace By Name",
                                FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT = "Copy Profile From Document",
                                FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT = "Copy Security From Document";

            /// <summary>
            /// Values that a field's SelectedType can hold; ConvertUploadFieldValue compares
            /// SelectedType against them exactly.
            /// </summary>
            public const string FIELD_TYPE_STRING = "String",
                                FIELD_TYPE_BOOLEAN = "Boolean",
                                FIELD_TYPE_CURRENCY = "Currency",
                                FIELD_TYPE_DATE = "Date",
                                FIELD_TYPE_NUMBER = "Number";

            /// <summary>
            /// The only type offered for built-in fields, so those fields always arrive as text.
            /// </summary>
            public static readonly string[] STRING_FIELD_TYPES = new string[]
            {
                FIELD_TYPE_STRING
            };

            /// <summary>
            /// The types offered for CustomN fields and for any field name the user types in.
            /// </summary>
            public static readonly string[] CUSTOM_FIELD_TYPES = new string[]
            {
                FIELD_TYPE_STRING,
                FIELD_TYPE_BOOLEAN,
                FIELD_TYPE_CURRENCY,
                FIELD_TYPE_DATE,
                FIELD_TYPE_NUMBER
            };

            /// <summary>
            /// Splits the Folder field in GetUploadParentsAsync, spaces included, so "A || B || C"
            /// gives FolderId "A" and additional folders "B" and "C", while "A||B" stays one id.
            /// The workspace custom query is split on "||" with no spaces instead.
            /// </summary>
            internal const string FOLDER_DELIMITER = " || ";

            /// <summary>
            /// Set only by Load; every field-backed property reads through it.
            /// </summary>
            public IFieldSet ActionFieldSet { get; private set; }
            /// <summary>
            /// Client and matter attribute numbers come from the text settings, with 1 and 2 as the
            /// fallbacks passed in Load.
            /// </summary>
            public int ClientAttribute { get; private set; }
            public int MatterAttribute { get; private set; }
            public bool CreateMissingFolders { get; private set; }

            /// <summary>
            /// Each of these properties reads the field set again on every access, and a null or
            /// empty value comes back as null because no default is passed to GetFieldValue.
            /// </summary>
            public string Description => GetFieldValue(FIELD_NAME_DESCRIPTION);
            public string Author => GetFieldValue(FIELD_NAME_AUTHOR);
            public string Class => GetFieldValue(FIELD_NAME_CLASS);
            public string Comments => GetFieldValue(FIELD_NAME_COMMENTS);
            public string Database => GetFieldValue(FIELD_NAME_DATABASE);
            public bool DeclareAsRecord => GetFieldValue(FIELD_NAME_DECLARE_AS_RECORD).ConvertToBoolean();
            public string Folder => GetFieldValue(FIELD_NAME_FOLDER);
            public string Location => GetFieldValue(FIELD_NAME_LOCATION);
            public string Operator => GetFieldValue(FIELD_NAME_OPERATOR);
            public string PopulateClientUsingMatter => GetFieldValue(FIELD_NAME_POPULATE_CLIENT_USING_MATTER);
            public string PrivateSearchFolder => GetFieldValue(FIELD_NAME_PRIVATE_SEARCH_FOLDER);
            public string Public_SearchFolder => GetFieldValue(FIELD_NAME_PUBLIC_SEARCH_FOLDER);
            public string ParentDocumentNewVersion => GetFieldValue(FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION);
            public string ParentDocumentReplaceVersion => GetFieldValue(FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION);
            /// <summary>
            /// Maps the field text to a DefaultSecurity value through GetDocumentDefaultSecurity,
            /// so any unrecognised text becomes null.
            /// </summary>
            public DefaultSecurity? SecurityDefaultVisibility => GetDocumentDefaultSecurity(GetFieldValue(FIELD_NAME_SECURITY_DEFAULT_VISIBILITY));
            public bool SecurityIncludeExternalMembers => GetFieldValue(FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS).ConvertToBoolean();
            public bool SecurityInherited => GetFieldValue(FIELD_NAME_SECURITY_INHERITED).ConvertToBoolean();
            public string SecurityUserAcl => GetFieldValue(FIELD_NAME_SECURITY_USER_ACL);
            public string SecurityGroupAcl => GetFieldValue(FIELD_NAME_SECURITY_GROUP_ACL);
            public string SharedAs => GetFieldValue(FIELD_NAME_SHAREDAS);
            public string SubClass => GetFieldValue(FIELD_NAME_SUBCLASS);
            public string SubFolder => GetFieldValue(FIELD_NAME_SUB_FOLDER);
            public string Type => GetFieldValue(FIELD_NAME_TYPE);
            public string WorkspaceByCustomProperty => GetFieldValue(FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY);
            public string WorkspaceByDescription => GetFieldValue(FIELD_NAME_WORKSPACE_BY_DESCRIPTION);
            public string WorkspaceByName => GetFieldValue(FIELD_NAME_WORKSPACE_BY_NAME);
            public string CopyProfileFromDocument => GetFieldValue(FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT);
            public string CopySecurityFromDocument => GetFieldValue(FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT);

            /// <summary>
            /// Looks the field up by name and returns default_value when its value is null or
            /// empty. Every caller in this class leaves default_value at null, so blank fields read
            /// as null.
            /// </summary>
            private string GetFieldValue(string field_name, string default_value = null)
            {
                var retVal = ActionFieldSet.Fields[field_name].Value;

                if (string.IsNullOrEmpty(retVal))
                {
                    retVal = default_value;
                }

                return retVal;
            }

            /// <summary>
            /// Matches exact upper-case text only, so "private" or "Private " map to null, the same
            /// as a blank field.
            /// </summary>
            private DefaultSecurity? GetDocumentDefaultSecurity(string field_value)
            {
                switch (field_value)
                {
                    case "PRIVATE":
                        return DefaultSecurity.Private;

                    case "PUBLIC":
                        return DefaultSecurity.Public;

                    case "VIEW":
                        return DefaultSecurity.View;

                    default:
                        return null;
                }
            }

            /// <summary>
            /// Removes every character other than digits, '.' and '-', then parses the rest, so
            /// "$1,234.50" becomes "1234.50" and then 1234.50. A value with no digits, such as
            /// "N/A", leaves an empty string, the parse throws, and UploadDocumentAsync reports it
            /// through its general catch.
            /// </summary>
            private static decimal ConvertCurrencyString(string input_value) => decimal.Parse(System.Text.RegularExpressions.Regex.Replace(input_value, @"[^\d\.-]", ""));

            /// <summary>
            /// Turns a custom field's text into the string form of its selected type; conversions
            /// use the extension helpers and ToString. Any other type, String included, passes
            /// non-empty text through unchanged and gives null for empty text, which then clears
            /// that custom slot in the profile.
            /// </summary>
            private static string ConvertUploadFieldValue(ITargetField upload_field)
            {
                switch (upload_field.SelectedType)
                {
                    case FIELD_TYPE_BOOLEAN:
                        return upload_field.Value.ConvertToBoolean().ToString();

                    case FIELD_TYPE_CURRENCY:
                        return ConvertCurrencyString(upload_field.Value).ToString();

                    case FIELD_TYPE_DATE:
                        return upload_field.Value.ConvertToDate().ToString();

                    case FIELD_TYPE_NUMBER:
                        return upload_field.Value.ConvertToInteger().ToString();

                    default:
                        if (!string.IsNullOrEmpty(upload_field.Value))
                        {
                            return upload_field.Value.ToString();
                        }
                        break;
                }

                return null;
            }

            /// <summary>
            /// A prefix test, not an equality test, so "inherit_from_folder" and
            /// "INHERIT_FROM_FOLDER_ANY" both count as markers. Null or whitespace never does.
            /// </summary>
            private static bool ShouldInheritValueFromFolder(string value_to_test) => !string.IsNullOrWhiteSpace(value_to_test) && value_to_test.StartsWith("INHERIT_FROM_FOLDER", StringComparison.CurrentCultureIgnoreCase);

            #region Loaders

            /// <summary>
            /// Must run first: it stores the field set that every field-backed property reads. The
            /// attribute numbers fall back to 1 and 2, the same defaults SettingDefinitions
            /// declares.
            /// </summary>
            public void Load(ISettings action_settings, IFieldSet action_field_set)
            {
                ActionFieldSet = action_field_set;
                ClientAttribute = action_settings[PARAM_ID_CLIENT_ATTRIBUTE].ValueAsInt32(1);
                MatterAttribute = action_settings[PARAM_ID_MATTER_ATTRIBUTE].ValueAsInt32(2);
                CreateMissingFolders = action_settings[PARAM_ID_CREATE_MISSING_FOLDERS].Checked;
            }

            /// <summary>
            /// Takes a snapshot of the field values when called. The "Parent Document New Version"
            /// field becomes DocumentForIncrement and the "Parent Document Replace Version" field
            /// becomes DocumentForReplacement; UploadDocumentAsync uses these two to choose between
            /// revising and replacing.
            /// </summary>
            public UploadDocumentSettings.Modifiers LoadUploadModifiers() => new UploadDocumentSettings.Modifiers
            {
                ClientAttributeNumber = ClientAttribute,
                MatterAttributeNumber = MatterAttribute,
                CreateMissingFolders = CreateMissingFolders,
                DeclareAsRecord = DeclareAsRecord,
                PopulateClientUsingMatter = PopulateClientUsingMatter,
                DocumentForIncrement = ParentDocumentNewVersion,
                DocumentForReplacement = ParentDocumentReplaceVersion,
                CopyProfileFromDocument = CopyProfileFromDocument,
                CopySecurityFromDocument = CopySecurityFromDocument
            };


            /// <summary>
            /// Gathers the security-related fields into one object; the ACL fields are passed on as
            /// the raw text entered.
            /// </summary>
            public UploadDocumentSettings.Security LoadUploadSecurity() => new UploadDocumentSettings.Security
            {
                IncludeExternalMembers = SecurityIncludeExternalMembers,
                Inherited = SecurityInherited,
                UserACLs = SecurityUserAcl,
                GroupACLs = SecurityGroupAcl
            };


            /// <summary>
            /// Builds the profile for a new or revised upload. For Author, Class, Operator and
            /// SubClass, an inherit-from-folder marker becomes null, so the marker text is never
            /// sent as a value, and UploadDocumentAsync fills those fields from the folder later.
            /// Custom fields are taken from any field whose name matches CustomN.
            /// </summary>
            public UploadDocument LoadUploadDocument(IEnumerable<ITargetField> upload_fields)
            {
                var retVal = new UploadDocument()
                {
                    DocumentProfile = new DocumentProfile()
                    {
                        Name = Description,
                        Author = (ShouldInheritValueFromFolder(Author)) ? null : Author,
                        Class = (ShouldInheritValueFromFolder(Class)) ? null : Class,
                        Comment = Comments,
                        Database = Database,
                        DefaultSecurity = SecurityDefaultVisibility,
                        Location = Location,
                        Operator = (ShouldInheritValueFromFolder(Operator)) ? null : Operator,
                        SubClass = (ShouldInheritValueFromFolder(SubClass)) ? null : SubClass
                    },
                    WarningsForRequiredAndDisabledFields = true
                };

                // Case-insensitive and anchored, so "custom7" and "Custom07" both give 7 and
                // "Custom7a" does not match. Any one- or two-digit number matches, so the pattern
                // does not limit numbers to the 1 to 30 range that GetBuiltinUploadFields offers.
                var regexMatchCustomField = new System.Text.RegularExpressions.Regex("^Custom(?<number>[0-9]{1,2})$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                foreach (var upload_field in upload_fields)
                {
                    // Built-in names such as "Description" never match, so only custom fields
                    // reach the assignment below.
                    var matchCustomField = regexMatchCustomField.Match(upload_field.Name);
                    
                    // A custom field holding an inherit marker is left out of the profile here;
                    // LoadUploadInheritFlags records it as a flag instead.
                    if (matchCustomField.Success && !ShouldInheritValueFromFolder(upload_field.Value))
                    {
                        // The group holds only digits, so the parse cannot fail on format. A
                        // leading zero is dropped, so "Custom07" and "Custom7" write the same
                        // slot, and whichever comes later in the field order wins.
                        var fieldNumber = int.Parse(matchCustomField.Groups["number"].Value);
                        retVal.DocumentProfile.Customs[fieldNumber] = ConvertUploadFieldValue(upload_field);
                    }
                }

                return retVal;
            }

            /// <summary>
            /// Mirrors LoadUploadDocument and sets a flag for each field that holds an
            /// inherit-from-folder marker. UploadDocumentAsync uses these flags only for new
            /// uploads, after creation, to pull those values from the parent folder.
            /// </summary>
            public DocumentProfileInheritFlags LoadUploadInheritFlags(IEnumerable<ITargetField> upload_fields)
            {
                var retVal = new DocumentProfileInheritFlags()
                {
                    Author = (ShouldInheritValueFromFolder(Author)),
                    Class = (ShouldInheritValueFromFolder(Class)),
                    Operator = (ShouldInheritValueFromFolder(Operator)),
                    SubClass = (ShouldInheritValueFromFolder(SubClass))
                };

                // Must stay the same as the pattern in LoadUploadDocument, so that both methods
                // read the same field names as the same custom numbers.
                var regexMatchCustomField = new System.Text.RegularExpressions.Regex("^Custom(?<number>[0-9]{1,2})$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                foreach (var upload_field in upload_fields)
                {
                    var matchCustomField = regexMatchCustomField.Match(upload_field.Name);

                    if (matchCustomField.Success)
                    {
                        var fieldNumber = int.Parse(matchCustomField.Groups["number"].Value);
                        // Writes false for any matched field without a marker, so a later
                        // duplicate name can clear a flag that an earlier one set.
                        retVal.Customs[fieldNumber] = ShouldInheritValueFromFolder(upload_field.Value);
                    }
                }

                return retVal;
            }
            #endregion

            /// <summary>
            /// Declares the three action settings with their labels, help text, integer validation
            /// and defaults, and always reports success.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings upload_settings)
            {
                upload_settings.AddTextSetting(PARAM_ID_CLIENT_ATTRIBUTE, "Client Attribute", "The WorkSite Client Attribute. Default is 1", TextBoxValidations.Integer, "1");
                upload_settings.AddTextSetting(PARAM_ID_MATTER_ATTRIBUTE, "Matter Attribute", "The WorkSite Matter Attribute. Default is 2", TextBoxValidations.Integer, "2");
                // The checkbox stores "true" or "false" and starts unchecked, so sub folders are
                // not created unless it is ticked.
                upload_settings.AddCheckBoxSetting(PARAM_ID_CREATE_MISSING_FOLDERS, "Create Missing Folders", "Check this option to automatically create missing sub folders, or leave unchecked to force the upload to fail when a sub folder is missing", "true", "false", false);

                return true;
            }

            /// <summary>
            /// Describes the field set offered for mapping: built-in fields that accept only
            /// String, then Custom1 to Custom30 that accept any custom type, with arbitrary names
            /// allowed as well. It always reports success.
            /// </summary>
            public static ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set)
            {
                // Typed-in field names get the full type list, and LoadUploadDocument treats such
                // a name as a custom field when it matches CustomN.
                upload_field_set.AvailableFieldTypes = CUSTOM_FIELD_TYPES;
                upload_field_set.AllowArbitraryFieldNameEntry = true;

                upload_field_set.AddField(FIELD_NAME_DESCRIPTION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_AUTHOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                // Class is the only built-in field with a default, "DOC", and with true as the
                // third argument; the rest pass an empty default and false.
                upload_field_set.AddField(FIELD_NAME_CLASS, "DOC", true, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_COMMENTS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_DATABASE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_DECLARE_AS_RECORD, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_LOCATION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_OPERATOR, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_PARENT_DOCUMENT_NEW_VERSION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_PARENT_DOCUMENT_REPLACE_VERSION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_POPULATE_CLIENT_USING_MATTER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_PRIVATE_SEARCH_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_PUBLIC_SEARCH_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SECURITY_DEFAULT_VISIBILITY, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SECUIRTY_INCLUDE_EXTERNAL_MEMBERS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SECURITY_INHERITED, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SECURITY_USER_ACL, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SECURITY_GROUP_ACL, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SHAREDAS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SUBCLASS, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_SUB_FOLDER, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_TYPE, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_DESCRIPTION, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_WORKSPACE_BY_NAME, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_COPY_PROFILE_FROM_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                upload_field_set.AddField(FIELD_NAME_COPY_SECURITY_FROM_DOCUMENT, "", false, STRING_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);

                // Range(1, 30) yields 1 through 30, giving the names "Custom1" to "Custom30", all
                // of which the CustomN regex accepts.
                foreach (var custom_field_number in Enumerable.Range(1, MAX_WORKSITE_CUSTOM_FIELDS))
                {
                    upload_field_set.AddField($"{CUSTOM_FIELD_PREFIX}{custom_field_number}", "", false, CUSTOM_FIELD_TYPES, FIELD_TYPE_STRING, 0, 0, ValueRequiredTypes.None);
                }

                return new ActionResult(StatusCodes.Success);
            }
        }
        #endregion

        /// <summary>
        /// Used only to create the REST client at the start of each upload.
        /// </summary>
        private readonly Connector _connector;

        public UploadDocumentProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings upload_settings)
        {
            return Settings.SettingDefinitions(context, upload_settings);
        }

        /// <summary>
        /// Contains no await, so the returned task is already complete when the method returns.
        /// </summary>
        public async Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSetDefinition upload_field_set, CancellationToken cancellation_token)
        {
            return Settings.GetBuiltinUploadFields(context, connection_settings, upload_settings, upload_field_set);
        }

        /// <summary>
        /// Adds no custom fields and reports success.
        /// </summary>
        public async Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields, CancellationToken cancellation_token)
        {
            return new ActionResult(StatusCodes.Success);
        }

        /// <summary>
        /// The overall flow: load the settings, connect, build the profile, send the file, run the
        /// post-upload steps, then record the document id. Every exception is caught and turned
        /// into an ActionResult, so callers see a status rather than an exception.
        /// </summary>
        public async Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, string document_path, string index_file_path, IDocumentReferenceCollection document_references, CancellationToken cancellation_token)
        {
            try
            {
                // A new Settings object for each call keeps uploads from sharing any field state.
                var upload_settings_values = new Settings();
                // Must precede the Load calls below, which all read the stored field set.
                upload_settings_values.Load(upload_settings, upload_field_set);

                //
                //  LOCAL VARIABLES
                //
                Models.DocumentProfileInheritFlags inherit_metadata = upload_settings_values.LoadUploadInheritFlags(upload_field_set.Fields);
                // The modifiers and the Is flags are read once here and then drive every branch
                // that follows.
                var upload_modifiers = upload_settings_values.LoadUploadModifiers();
                var upload_security = upload_settings_values.LoadUploadSecurity();
                var replacementDocumentId = upload_modifiers.DocumentForReplacement;
                var revisedDocumentId = upload_modifiers.DocumentForIncrement;
                // The choice depends only on whether an id is present. With both ids set, the
                // document is built with the empty replacement profile, yet the revision branch
                // below runs first and sends it.
                var isReplacement = !string.IsNullOrEmpty(replacementDocumentId);
                var isRevision = !string.IsNullOrEmpty(revisedDocumentId);

                //
                //  CONNECT TO SERVER
                //
                IRestClient client = null;
                {
                    // Passes the Database field value, which can be null, to the connector. On
                    // failure the status and message go back before any file is opened.
                    var status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out client, out var message, 0, upload_settings_values.Database);
                    if (status_code != StatusCodes.Success)
                    {
                        return new ActionResult(status_code, message);
                    }
                }

                //
                //  PREPARE UPLOAD DOCUMENT
                //
                UploadDocumentSettings.Parents upload_parents = null;
                Models.UploadDocument upload_document;

                // New and revised uploads carry the full profile from the fields. A replacement
                // sends an empty profile, so no field metadata goes with it.
                if (!isReplacement)
                {
                    //
                    //  New or Revised Upload
                    //
                    upload_document = upload_settings_values.LoadUploadDocument(upload_field_set.Fields);
                }
                else
                {
                    //
                    //  Replaced Upload
                    //
                    upload_document = new Models.UploadDocument()
                    {
                        DocumentProfile = new Models.DocumentProfile()
                    };
                }

                // The using block keeps the file open through the upload and every post-upload
                // call, and disposes it on return or on an exception.
                using (var upload_file = UploadDocumentSettings.GetUploadFile(context, document_path))
                {
                    // The third argument is false only for a replacement, which tells the helper
                    // whether this is a replacement.
                    UploadDocumentSettings.SetUploadSettingsProfileFile(upload_document, upload_file, !isReplacement);

                    // Only logs. Nothing is substituted here, because CreateClient already
                    // received this same value.
                    if (string.IsNullOrWhiteSpace(upload_document.DocumentProfile.Database))
                    {
                        context.LogDebugMessage(LogLevel.Info, "Database upload field is blank, using Database client setting instead");
                    }

                    //
                    //  MAIN UPLOAD PROCESS
                    //
                    Models.Document current_document;
                    // The revision id is checked first, then the replacement id; only when neither
                    // is set is a parent folder resolved and a new document created.
                    if (isRevision)
                    {
                        var revisedDocumentResponse = await client.ReviseDocumentAsync(revisedDocumentId, upload_document, upload_file).ConfigureAwait(false);
                        current_document = revisedDocumentResponse.Data;
                    }
                    else if (isReplacement)
                    {
                        var replacementDocumentResponse = await client.ReplaceDocumentAsync(replacementDocumentId, upload_document, upload_file).ConfigureAwait(false);
                        current_document = replacementDocumentResponse.Data;
                    }
                    else
                    {
                        // Only new uploads resolve parents. upload_parents therefore stays null
                        // for revisions and replacements, and that null skips the
                        // folder-inheritance step below.
                        upload_parents = await GetUploadParentsAsync(context, upload_settings, upload_field_set.Fields, client, upload_modifiers.CreateMissingFolders).ConfigureAwait(false);

                        // GetUploadParentsAsync throws unless FolderId is set, so a non-empty
                        // folder id is always passed here.
                        var uploadDocumentResponse = await client.CreateDocumentAsync(upload_parents.FolderId, upload_document, upload_file).ConfigureAwait(false);
                        current_document = uploadDocumentResponse.Data;
                    }

                    //
                    //  POST UPLOAD ACTIONS
                    //

                    //  Copy Security From Document
                    if (!string.IsNullOrEmpty(upload_modifiers.CopySecurityFromDocument))
                    {

                        // Reads both the default visibility and the ACL entries of the source
                        // document and applies them to the uploaded document as one security
                        // request.
                        var copyDocumentSecurityResponse = await client.GetDocumentSecurityAsync(upload_modifiers.CopySecurityFromDocument).ConfigureAwait(false);
                        var copiedSecurity = new Models.SecurityRequest()
                        {
                            DefaultSecurity = copyDocumentSecurityResponse.DefaultSecurity,
                            Include = copyDocumentSecurityResponse.Data
                        };
                        await client.SetDocumentSecurityAsync(current_document.Id, copiedSecurity).ConfigureAwait(false);
                    }

                    // Runs after the security copy. It overwrites Class, SubClass, Author,
                    // Comment, Location, Operator and custom fields 1 to 30 with the source
                    // document's values, replacing what came from the upload fields.
                    if (!string.IsNullOrEmpty(upload_modifiers.CopyProfileFromDocument))
                    {
                        var copyDocumentResponse = await client.GetDocumentAsync(upload_modifiers.CopyProfileFromDocument).ConfigureAwait(false);
                        var copiedDocument = copyDocumentResponse.Data;

                        var updateDocument = new Models.UploadDocument()
                        {
                            DocumentProfile = new Models.DocumentProfile()
                            {
                                Class = copiedDocument.Class,
                                SubClass = copiedDocument.SubClass,
                                Author = copiedDocument.Author,
                                Comment = copiedDocument.Comment,
                                Location = copiedDocument.Location,
                                Operator = copiedDocument.Operator
                            }
                        };

                        // Copies slots 1 to 30 one by one, null values included, so every custom
                        // slot on the new document takes the source value.
                        foreach(var customFieldNumber in Enumerable.Range(1, 30))
                        {
                            updateDocument.DocumentProfile.Customs[customFieldNumber] = copiedDocument.Customs[customFieldNumber];
                        }

                        await client.SetDocumentAsync(current_document.Id, updateDocument).ConfigureAwait(false);
                    }

                    //  Inherit Folder Metadata
                    if (current_document != null && upload_parents != null && !string.IsNullOrEmpty(upload_parents.FolderId) && UploadDocumentSettings.IsInheritMetadataSet(inherit_metadata))
                    {
                        // Get current folder profile
                        var current_folder = (await client.GetFolderAsync(upload_parents.FolderId).ConfigureAwait(false)).Data;

                        // Operator is taken from the folder's Owner rather than its profile. When
                        // the folder has no profile, inherited Author, Class and SubClass become
                        // null.
                        var updateRequest = new Models.UploadDocument()
                        {
                            DocumentProfile = new Models.DocumentProfile()
                            {
                                Author = (inherit_metadata.Author) ? current_folder.Profile?.Author : current_document.Author,
                                Class = (inherit_metadata.Class) ? current_folder.Profile?.Class : current_document.Class,
                                Operator = (inherit_metadata.Operator) ? current_folder.Owner : current_document.Operator,
                                SubClass = (inherit_metadata.SubClass) ? current_folder.Profile?.SubClass : current_document.SubClass
                            }
                        };

                        // Without a folder profile no custom slot is set on the request at all,
                        // neither inherited nor kept.
                        if (current_folder.Profile != null)
                        {
                            // For each slot 1 to 30, the flag picks the folder's value or the
                            // document's own; slots that had no CustomN field have a false flag
                            // and keep the document value.
                            foreach (var custom_field_number in Enumerable.Range(1, 30))
                            {
                                if (inherit_metadata.Customs[custom_field_number])
                                {
                                    updateRequest.DocumentProfile.Customs[custom_field_number] = current_folder.Profile.Customs[custom_field_number];
                                }
                                else
                                {
                                    updateRequest.DocumentProfile.Customs[custom_field_number] = current_document.Customs[custom_field_number];
                                }
                            }
                        }

                        // Sends one update that combines inherited and kept values.
                        await client.SetDocumentAsync(current_document.Id, updateRequest).ConfigureAwait(false);
                    }

                    context.LogDebugMessage(LogLevel.Debug, $"Adding document reference: DocumentId={current_document.Id}");

                    // Records the new document id as the "DOCID" reference, with the same id in
                    // all three value positions.
                    document_references.Add("DOCID", "Document ID", current_document.Id, current_document.Id, current_document.Id, DocumentReferenceTypes.Custom);

                    return new ActionResult(StatusCodes.Success);
                }
            }
            catch(ApiException e)
            {
                context.LogException(LogLevel.Error, e, false);
                var message = new List<string>() { e.Message };
                foreach(var additional_message in e.AdditionalMessages)
                {
                    context.LogDebugMessage(LogLevel.Warning, additional_message);
                    message.Add(additional_message);
                }
                // The API exception decides the status code, rather than a fixed Error status.
                return new ActionResult(e.GetServiceStatusCode(), message);
            }
            catch(Exception e)
            {
                context.LogException(LogLevel.Error, e, false);
                return new ActionResult(StatusCodes.Error, $"{nameof(UploadDocumentAsync)} Ex: {e.Message}");
            }
        }

        /// <summary>
        /// Resolves the folder for a new upload by walking the fields in their given order. Each
        /// non-empty locating field overwrites FolderId, so the last one wins, even when its search
        /// finds nothing and sets FolderId to null. Workspace fields also require a Sub Folder
        /// path, which is applied after the loop.
        /// </summary>
        private async Task<UploadDocumentSettings.Parents> GetUploadParentsAsync(IContext context, ISettings upload_settings, IEnumerable<ITargetField> upload_fields, IRestClient client, bool create_missing_folders)
        {
            var retVal = new UploadDocumentSettings.Parents();
            var subfolders_required = false;
            string subfolder = null;

            foreach (var upload_field in upload_fields)
            {
                var field_value = upload_field.Value;

                // Blank fields are skipped, so an empty locating field later in the order cannot
                // clear a folder found earlier.
                if (!string.IsNullOrEmpty(field_value))
                {
                    switch (upload_field.Name)
                    {
                        case Settings.FIELD_NAME_FOLDER:
                            {
                                // The value is split on " || ": the first part is taken as the
                                // folder id and any further parts go into AdditionalFolders.
                                var folder_array = field_value.NonNull().Split(new[] { Settings.FOLDER_DELIMITER }, StringSplitOptions.None);
                                retVal.FolderId = folder_array.FirstOrDefault();
                                retVal.AdditionalFolders = folder_array.Skip(1);
                            }
                            break;

                        case Settings.FIELD_NAME_PRIVATE_SEARCH_FOLDER:
                            {
                                var search_params = new FoldersQueryParams()
                                {
                                    Name = field_value,
                                    Limit = 1
                                };
                                var folder_response = await client.SearchPrivateFoldersAsync(search_params).ConfigureAwait(false);
                                // With no match FolderId becomes null; a later field can still set
                                // it, and otherwise the check after the loop throws.
                                retVal.FolderId = folder_response.Data.FirstOrDefault()?.Id;
                            }
                            break;

                        case Settings.FIELD_NAME_PUBLIC_SEARCH_FOLDER:
                            {
                                var search_params = new FoldersQueryParams()
                                {
                                    Name = field_value,
                                    Limit = 1
                                };
                                var folder_response = await client.SearchPublicFoldersAsync(search_params).ConfigureAwait(false);
                                retVal.FolderId = folder_response.Data.FirstOrDefault()?.Id;
                            }
                            break;

                        case Settings.FIELD_NAME_SUB_FOLDER:
                            // Only stored; it is applied after the loop, so its position in the
                            // field order makes no difference.
                            subfolder = field_value;
                            break;

                        case Settings.FIELD_NAME_WORKSPACE_BY_CUSTOM_PROPERTY:
                            {
                                // Marks that a sub folder is needed, because the workspace found
                                // here is not used as the target itself.
                                subfolders_required = true;
                                var search_params = new WorkspacesQueryParams()
                                {
                                    Limit = 1                                
                                };

                                // Turns text such as "1:ACME||2:1001" into number and value pairs
                                // for the workspace search.
                                var custom_search_query_dictionary = SplitWorkspaceByCustomPropertyQuery(context, field_value);
                                if (custom_search_query_dictionary.Count == 0)
                                {
                                    // With no valid pair there is nothing to search by, so no
                                    // workspace is taken.
                                    retVal.FolderId = null;
                                    // Leaves only the switch, not the loop; FolderId is cleared,
                                    // so an earlier match is lost unless a later field sets it
                                    // again.
                                    break;
                                }

                                // Copies the parsed pairs into the typed custom properties of the
                                // search.
                                SetWorkspaceCustomParams(search_params, custom_search_query_dictionary);

                                var workspace_response = await client.SearchWorkspacesAsync(search_params).ConfigureAwait(false);
                                retVal.FolderId = workspace_response.Data.FirstOrDefault()?.Id;
                            }
                            break;

                        case Settings.FIELD_NAME_WORKSPACE_BY_DESCRIPTION:
                            {
                                subfolders_required = true;
                                var search_params = new WorkspacesQueryParams()
                                {
                                    Description = field_value,
                                    Limit = 1
                                };
                                // Searches by workspace description and, like the other cases,
                                // keeps the first result or null.
                                var workspace_response = await client.SearchWorkspacesAsync(search_params).ConfigureAwait(false);
                                retVal.FolderId = workspace_response.Data.FirstOrDefault()?.Id;
                            }
                            break;

                        case Settings.FIELD_NAME_WORKSPACE_BY_NAME:
                            {
                                subfolders_required = true;
                                var search_params = new WorkspacesQueryParams()
                                {
                                    Name = field_value,
                                    Limit = 1
                                };
                                var workspace_response = await client.SearchWorkspacesAsync(search_params).ConfigureAwait(false);
                                retVal.FolderId = workspace_response.Data.FirstOrDefault()?.Id;
                            }
                            break;
                    }
                }
            }

            //
            //  Check if a parent folder has been found
            //
            if (string.IsNullOrEmpty(retVal.FolderId))
            {
                throw new Exception("No parent folder was found to perform upload.");
            }

            //
            //  Check for sub folders
            //
            if (subfolders_required || !string.IsNullOrEmpty(subfolder))
            {
                // Confirm the parent
                if (!string.IsNullOrEmpty(retVal.FolderId))
                {
                    // A workspace match with no Sub Folder path fails rather than uploading
                    // straight into the workspace.
                    if (string.IsNullOrEmpty(subfolder))
                    {
                        throw new Exception("No subfolder was found to perform upload.");
                    }
                    else
                    {
                        // FolderId becomes the deepest folder of the path; on failure the helper
                        // returns null and the check below throws.
                        retVal.FolderId = await GetSubFolderByNameAsync(context, client, retVal.FolderId, subfolder, create_missing_folders).ConfigureAwait(false);

                        if (string.IsNullOrEmpty(retVal.FolderId))
                        {
                            throw new Exception("Sub folder could not be found or created to perform upload.");
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Parses "n:value||n:value" into a dictionary. Segments split on "||" with empty entries
        /// dropped, and each must split on ':' into exactly two parts with an all-digit number. The
        /// first bad segment stops parsing and keeps the pairs before it, so "1:A||x:B||3:C" gives
        /// only {1: "A"}.
        /// </summary>
        private Dictionary<int, string> SplitWorkspaceByCustomPropertyQuery(IContext context, string workspace_query)
        {

            var return_dictionary = new Dictionary<int, string>();

            if (string.IsNullOrWhiteSpace(workspace_query))
            {
                // A blank query gives an empty dictionary, so no workspace search is run.
                context.LogDebugMessage(LogLevel.Error, "Query string cannot be null");
            }
            else
            {
                context.LogDebugMessage(LogLevel.Debug, $"Splitting workspace query: {workspace_query}");

                // Nothing is trimmed: "1:A || 2:B" yields "1:A " and " 2:B". The first keeps the
                // value "A " with its trailing space, and the second fails because " 2" is not all
                // digits.
                var split_query_string = workspace_query.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var query_string in split_query_string)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Query string = {query_string}");

                    // A value that itself contains ':' splits into more than two parts and is
                    // rejected.
                    var query_string_segment = query_string.Split(':');

                    // The digit check rules out signs and spaces before TryParse runs, and
                    // TryParse still fails when a long digit string overflows an int.
                    if (query_string_segment.Length == 2 &&
                        System.Text.RegularExpressions.Regex.IsMatch(query_string_segment[0], @"^\d+$") &&
                        int.TryParse(query_string_segment[0], out int number) && !return_dictionary.ContainsKey(number))
                    {
                        // A number that appears twice, for example "1:A||1:B", counts as a
                        // malformed segment.
                        return_dictionary.Add(number, query_string_segment[1]);
                    }
                    else
                    {
                        context.LogDebugMessage(LogLevel.Error, $"Query string is invalid - {query_string}");
                        break;
                    }
                }
            }

            return return_dictionary;
        }

        /// <summary>
        /// Copies dictionary entries onto the search parameters: keys 1 to 20, 29 and 30 as text,
        /// and keys 25 to 28 as nullable booleans. Keys 21 to 24, and any key outside 1 to 30, are
        /// ignored.
        /// </summary>
        private void SetWorkspaceCustomParams(WorkspacesQueryParams search_params, Dictionary<int, string> dictionary)
        {

            // Only exact lower-case "true" and "false" convert, so "TRUE" or "1" becomes null for
            // that property.
            bool? ConvertBoolean(string input)
            {
                switch (input)
                {
                    case "true":
                        return true;

                    case "false":
                        return false;

                    default:
                        return null;
                }
            }

            if (dictionary.TryGetValue(1, out var custom1))
            {
                search_params.Custom1 = custom1;
            }

            if (dictionary.TryGetValue(2, out var custom2))
            {
                search_params.Custom2 = custom2;
            }

            if (dictionary.TryGetValue(3, out var custom3))
            {
                search_params.Custom3 = custom3;
            }

            if (dictionary.TryGetValue(4, out var custom4))
            {
                search_params.Custom4 = custom4;
            }

            if (dictionary.TryGetValue(5, out var custom5))
            {
                search_params.Custom5 = custom5;
            }

            if (dictionary.TryGetValue(6, out var custom6))
            {
                search_params.Custom6 = custom6;
            }

            if (dictionary.TryGetValue(7, out var custom7))
            {
                search_params.Custom7 = custom7;
            }

            if (dictionary.TryGetValue(8, out var custom8))
            {
                search_params.Custom8 = custom8;
            }

            if (dictionary.TryGetValue(9, out var custom9))
            {
                search_params.Custom9 = custom9;
            }

            if (dictionary.TryGetValue(10, out var custom10))
            {
                search_params.Custom10 = custom10;
            }

            if (dictionary.TryGetValue(11, out var custom11))
            {
                search_params.Custom11 = custom11;
            }

            if (dictionary.TryGetValue(12, out var custom12))
            {
                search_params.Custom12 = custom12;
            }

            if (dictionary.TryGetValue(13, out var custom13))
            {
                search_params.Custom13 = custom13;
            }

            if (dictionary.TryGetValue(14, out var custom14))
            {
                search_params.Custom14 = custom14;
            }

            if (dictionary.TryGetValue(15, out var custom15))
            {
                search_params.Custom15 = custom15;
            }

            if (dictionary.TryGetValue(16, out var custom16))
            {
                search_params.Custom16 = custom16;
            }

            if (dictionary.TryGetValue(17, out var custom17))
            {
                search_params.Custom17 = custom17;
            }

            if (dictionary.TryGetValue(18, out var custom18))
            {
                search_params.Custom18 = custom18;
            }

            if (dictionary.TryGetValue(19, out var custom19))
            {
                search_params.Custom19 = custom19;
            }

            if (dictionary.TryGetValue(20, out var custom20))
            {
                search_params.Custom20 = custom20;
            }

            if (dictionary.TryGetValue(25, out var custom25))
            {
                search_params.Custom25 = ConvertBoolean(custom25);
            }

            if (dictionary.TryGetValue(26, out var custom26))
            {
                search_params.Custom26 = ConvertBoolean(custom26);
            }

            if (dictionary.TryGetValue(27, out var custom27))
            {
                search_params.Custom27 = ConvertBoolean(custom27);
            }

            if (dictionary.TryGetValue(28, out var custom28))
            {
                search_params.Custom28 = ConvertBoolean(custom28);
            }

            if (dictionary.TryGetValue(29, out var custom29))
            {
                search_params.Custom29 = custom29;
            }

            if (dictionary.TryGetValue(30, out var custom30))
            {
                search_params.Custom30 = custom30;
            }

        }

        /// <summary>
        /// Walks a backslash path down from parent_id, one level at a time. At each level it lists
        /// the children, takes the first case-insensitive name match whose folder type is Search or
        /// Tab, and otherwise creates the folder when allowed. It returns the deepest folder id, or
        /// null as soon as any level fails.
        /// </summary>
        private async Task<string> GetSubFolderByNameAsync(IContext context, IRestClient client, string parent_id, string sub_folder_path, bool create_missing_folders)
        {
            string return_folder_id = null;
            // Leading and trailing backslashes are trimmed, so "\A\B\" walks A and then B. A path
            // made only of backslashes trims to empty, and Split turns that into one empty name,
            // which is looked up like any other.
            sub_folder_path = (sub_folder_path ?? "").Trim('\\');
            var sub_folder_parts = new Queue<string>(sub_folder_path.Split('\\'));

            while (sub_folder_parts.Any())
            {
                // The first level searches under parent_id; each later level searches under the
                // folder found or created one level up.
                var current_parent_id = return_folder_id ?? parent_id;
                var folder_response = await client.GetSubfoldersAsync(current_parent_id).ConfigureAwait(false);
                var folders = new Queue<Models.Folder>(folder_response.Data);

                var current_folder_name = sub_folder_parts.Dequeue();
                // Reset so that null after the inner loop means nothing usable was found at this
                // level.
                return_folder_id = null;

                context.LogDebugMessage(LogLevel.Info, $"Looking for sub folder: {current_folder_name}");

                // Stops at the first acceptable match. A same-named folder of another type is
                // logged and skipped, and the search goes on through its siblings.
                while (folders.Any() && return_folder_id == null)
                {
                    var sub_folder = folders.Dequeue();

                    // The comparison uses current-culture case-insensitive rules, so "Contracts"
                    // matches "contracts".
                    if (string.Equals(sub_folder.Name, current_folder_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        //
                        //  Only Alllow Standard folders (SearchFolder and Tab) to be saved into
                        //
                        switch (sub_folder.FolderType)
                        {
                            case Models.FolderType.Search:
                            case Models.FolderType.Tab:
                                context.LogDebugMessage(LogLevel.Info, $"Found target folder: Id='{sub_folder.Id}', Type='{sub_folder.FolderType}'");
                                return_folder_id = sub_folder.Id;
                                break;

                            default:
                                context.LogDebugMessage(LogLevel.Info, $"Skipping folder {sub_folder.Id}, the folder type '{sub_folder.FolderType}' cannot be used for document uploads");
                                break;
                        }
                    }
                }

                // Folder not found and we need to create a new child folder
                if (return_folder_id == null)
                {
                    if (create_missing_folders)
                    {
                        var sub_folder_operations_response = await client.GetFolderOperationsAsync(current_parent_id).ConfigureAwait(false);

                        if (sub_folder_operations_response.Data.AddFolders)
                        {
                            context.LogDebugMessage(LogLevel.Info, "Adding missing sub folder: {0}", current_folder_name);
                            var new_subfolder_response = await client.CreateFolderAsync(current_parent_id, new Models.UploadFolder() { Name = current_folder_name }).ConfigureAwait(false);
                            // The new folder's id becomes the parent for the next part of the
                            // path.
                            return_folder_id = new_subfolder_response.Data.Id;
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Error,"Unable to add sub folder '{0}', user does not have sufficient permissions", current_folder_name);
                            // Leaves the whole path walk with a null result, which makes
                            // GetUploadParentsAsync throw.
                            break;
                        }
                    }
                    else
                    {
                        // Without creation allowed, the first missing level ends the walk with a
                        // null result.
                        context.LogDebugMessage(LogLevel.Error, "Failed to find sub folder: {0}", current_folder_name);
                        break;
                    }
                }
            }

            // Null when any level failed; otherwise the id of the last path part.
            return return_folder_id;
        }
    }
}
