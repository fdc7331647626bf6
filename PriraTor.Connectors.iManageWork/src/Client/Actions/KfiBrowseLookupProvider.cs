/*
 * Resolves one lookup value for a magic-search field. A lookup query of the form
 * ObjectType/Field/Operator/Value is parsed into profile search filters. One search runs through
 * the REST client for a document, folder, user, workspace or custom attribute, and each
 * {placeholder} in the return format is filled from the first hit. The single resulting string
 * goes into display_values. ShowBrowseDialog blocks on ShowBrowseDialogAsync and turns any
 * exception into a logged error result. Placeholders such as {Author.Email} are resolved by
 * chained property resolvers: each reads the first selector, fetches a related object if needed,
 * and hands the remaining selectors to the next resolver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.iManageWork.UI;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    /// <summary>
    /// Implements IKfiBrowse as a magic-search field. GetFieldValues throws, so a value is only
    /// produced when ShowBrowseDialog runs.
    /// </summary>
    [ActionDescriptor("BrowseLookup", "Lookup queries", Description = "Perform a lookup for metadata for Custom Attributes, Workspaces, Folders or Documents.")]
    // ReSharper disable once InconsistentNaming
    // ReSharper disable once UnusedMember.Global
    internal class KfiBrowseLookupProvider : IKfiBrowse
    {
        // ReSharper disable once ClassNeverInstantiated.Local
        private class Settings
        {
            /// <summary>
            /// These ids are used to register the settings, to read them back in Load, and, for
            /// ROOT_FOLDER, to recognise the setting in OnBrowseSetting. Renaming one changes the
            /// key stored with existing field settings.
            /// </summary>
            public const string ROOT_FOLDER = "RootFolder";
            public const string LOOKUP_QUERY = "LookupQuery";
            public const string RETURN_FORMAT = "ReturnFormat";
            public const string MAX_RESULTS = "MaxResults";

            public string LookupQuery { get; private set; }
            public int MaxResults { get; private set; }
            public string ReturnFormat { get; private set; }
            public string RootFolder { get; private set; }

            /// <summary>
            /// Settings are read once per dialog call. Load must run before any property is used,
            /// because every property stays null or 0 until then.
            /// </summary>
            public void Load(IContext context, ISettings action_settings)
            {
                // The query passes through QueryBuilder.EscapeLookupQueryString before it is
                // stored. TryParseLookupQuery later splits it on '/' not preceded by '~' and runs
                // QueryBuilder.UnescapeString on each part.
                LookupQuery = QueryBuilder.EscapeLookupQueryString(context, action_settings[LOOKUP_QUERY].Value);
                // 200 is the fallback given to ValueAsInt32, matching the default text of the Max
                // Results setting. The value becomes the client's result limit in CreateClient.
                MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
                ReturnFormat = action_settings[RETURN_FORMAT].Value;
                // Placeholders in the root folder are replaced here, at load time, so the searches
                // receive the substituted id.
                RootFolder = context.ReplacePlaceholders(action_settings[ROOT_FOLDER].Value);
            }

            /// <summary>
            /// Registers the four settings in the order shown. It always returns true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddBrowseSetting(
                    ROOT_FOLDER,
                    "Start at folder",
                    "Select the workspace/folder to start at when using a lookup query for Documents or Folders",
                    ConnectorBrowseButtons.Enabled);

                // ReSharper disable once LocalizableElement
                kfi_field_settings.AddTextSetting(
                    LOOKUP_QUERY,
                    "Lookup Query",
                    "Specify the search query used to retrieve the desired metadata. Queries must be in the following format: ObjectType/SearchField/FilterOperator/SearchValue eg: Document/Name/Equals/1234 (Document Type must be one of Document, Folder, User, or Workspace)",
                    ConnectorTextBoxValidations.NotNullOrEmpty);

                // ReSharper disable once LocalizableElement
                kfi_field_settings.AddTextSetting(RETURN_FORMAT, "Return Format", "Specify the return text format, including placeholders to be used to retrieve the query lookup value. eg: {Description}",
                    ConnectorTextBoxValidations.NotNullOrEmpty);

                // ReSharper disable once LocalizableElement
                kfi_field_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", ConnectorTextBoxValidations.Integer, "200");
                return true;
            }
        }

        /// <summary>
        /// Only used to create REST clients, both for the lookup itself and for the root-folder
        /// picker.
        /// </summary>
        private readonly Connector _connector;

        public KfiBrowseLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        // ReSharper disable once LocalizableElement
        // ReSharper disable once SpecifyACultureInStringConversionExplicitly
        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // Attaches the browse handler before the settings are defined, so the Root Folder
            // browse button opens the folder/workspace picker. The handler is attached again each
            // time this method is called.
            kfi_field_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }

        // ReSharper disable once LocalizableElement
        // ReSharper disable once SpecifyACultureInStringConversionExplicitly
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // The field never supplies hidden values, so callers only read display_values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        // ReSharper disable once LocalizableElement
        // ReSharper disable once SpecifyACultureInStringConversionExplicitly
        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // MagicSearch makes the host call ShowBrowseDialog to obtain the value.
            field_type = KfiFieldTypes.MagicSearch;
            return ActionResult.Success;
        }

        // ReSharper disable once LocalizableElement
        // ReSharper disable once SpecifyACultureInStringConversionExplicitly
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // The outer try turns every failure into ActionResult.Error after logging. The inner
            // try unwraps AggregateException first, so the logged message is the underlying one.
            try
            {
                try
                {
                    // Blocks on the async flow. The .Result calls inside the Regex evaluators wrap
                    // failures such as an unsupported property name in an AggregateException.
                    // Flatten().InnerException rethrows the first inner exception instead of the
                    // wrapper.
                    return ShowBrowseDialogAsync(context, connection_settings, kfi_field_settings, display_values, hidden_values).GetAwaiter().GetResult();
                }
                catch (AggregateException aggregate_ex)
                {
                    throw aggregate_ex.Flatten().InnerException;
                }
            }
            catch (Exception ex)
            {
                // Every exception from the lookup ends here: HTTP failures, int.Parse errors,
                // duplicate filter fields, and ArgumentException from unknown placeholder names.
                // Each is logged as fatal and shown to the user with its message.
                context.LogException(LogLevel.Fatal, ex);
                context.LogUserErrorMessage($"ShowBrowseDialog Ex: {ex.Message}");
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Flow: load settings, create a client, parse the query, copy the filters into named
        /// locals, then dispatch on the object type. Every successful branch replaces
        /// display_values with exactly one string. hidden_values is never written.
        /// </summary>
        private async Task<ActionResult> ShowBrowseDialogAsync(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            var settings = new Settings();
            settings.Load(context, kfi_field_settings);

            IRestClient client;
            // MaxResults is handed to client creation. If creation fails, the method returns Error
            // without logging anything here.
            if (!_connector.CreateClient(context, connection_settings, out client, settings.MaxResults))
            {
                return ActionResult.Error;
            }

            string object_type;
            List<ProfileSearchFilter> profile_search_filters;
            if (!TryParseLookupQuery(context, settings.LookupQuery, out object_type, out profile_search_filters))
            {
                return ActionResult.Error;
            }

            // ToDictionary throws when a field appears twice, for example
            // Document/Name/Equals/a/And/Name/Equals/b. Number and DocumentNumber map to the same
            // field, so using both also throws. The exception reaches the catch in
            // ShowBrowseDialog.
            var search_filters = profile_search_filters.ToDictionary(f => f.Field, f => f.Value);
            // Fields absent from the query leave their locals null. The search parameter objects
            // below then receive null for those properties.
            search_filters.TryGetValue(ProfileSearchFields.Name, out var name);
            search_filters.TryGetValue(ProfileSearchFields.ParentName, out var parent_name);
            search_filters.TryGetValue(ProfileSearchFields.Description, out var description);
            search_filters.TryGetValue(ProfileSearchFields.CustomProperty1, out var custom_property_1);
            search_filters.TryGetValue(ProfileSearchFields.CustomProperty2, out var custom_property_2);
            search_filters.TryGetValue(ProfileSearchFields.DocumentNumber, out var document_number);
            search_filters.TryGetValue(ProfileSearchFields.Email, out var email);
            search_filters.TryGetValue(ProfileSearchFields.ObjectId, out var object_id);
            search_filters.TryGetValue(ProfileSearchFields.WorkspaceId, out var workspace_id);

            int? document_number_value = null;
            // int.Parse runs on the value after the operator has been applied. Number/Contains/12
            // becomes "*12*" and throws FormatException, so only Equals works with a document
            // number.
            if (!string.IsNullOrEmpty(document_number))
            {
                document_number_value = int.Parse(document_number);
            }

            // Object types are matched case-insensitively, so "Document" and "DOCUMENT" both take
            // the document branch.
            switch (object_type.ToLowerInvariant())
            {
                case "document":
                {
                    // The root folder is sent both as ContainerId and as Scope. Limit 1 is enough
                    // because only the first hit feeds the return format.
                    var search_params = new DocumentsQueryParams
                    {
                        Name = name,
                        ContainerId = settings.RootFolder,
                        Custom1 = custom_property_1,
                        Custom2 = custom_property_2,
                        DocumentNumber = document_number_value,
                        Scope = settings.RootFolder,
                        Limit = 1
                    };

                    var documents = await client.SearchDocumentsAsync(search_params).ConfigureAwait(false);
                    // FirstOrDefault yields null when nothing matches. The document resolver then
                    // returns null for every placeholder instead of throwing.
                    var document = documents.Data.FirstOrDefault();

                    // The pattern captures the text between '{' and the next '}'. A format of
                    // "{Author.Email} ({Number})" yields two matches, with selectors [Author,
                    // Email] and [Number]. Text outside braces is copied unchanged.
                    var value = Regex.Replace(settings.ReturnFormat, @"\{(?<name>[^\}]+)\}", match =>
                    {
                        var property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                        // Regex.Replace takes only a synchronous evaluator, so each placeholder
                        // blocks on its own lookup. A format with three placeholders that need the
                        // client makes three separate sequences of requests.
                        return GetDocumentPropertyValueAsync(context, client, document, property_selectors).Result;
                    });

                    // Clearing first makes display_values hold only the new value, even if the
                    // host passed in earlier values.
                    display_values.Clear();
                    display_values.Add(value);

                    return ActionResult.Success;
                }
                case "folder":
                {
                    var root_folder = settings.RootFolder;
                    // A Workspace.Id or Workspace.ObjectId filter takes precedence over the Root
                    // Folder setting as the container searched for folders.
                    if (workspace_id != null)
                    {
                        context.LogDebugMessage(LogLevel.Trace, "Ignoring Root folder setting, as Workspace Id is defined");
                        root_folder = workspace_id;
                    }

                    var search_params = new FoldersQueryParams
                    {
                        Name = name,
                        Custom1 = custom_property_1,
                        Custom2 = custom_property_2,
                        Limit = 1
                    };

                    // Unlike the document search, the container is passed as a separate argument
                    // rather than as a query parameter.
                    var folders = await client.SearchFoldersAsync(search_params, root_folder).ConfigureAwait(false);
                    var folder = folders.Data.FirstOrDefault();

                    var value = Regex.Replace(settings.ReturnFormat, @"\{(?<name>[^\}]+)\}", match =>
                    {
                        var property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                        return GetFolderPropertyValueAsync(context, client, folder, property_selectors).Result;
                    });

                    display_values.Clear();
                    display_values.Add(value);

                    return ActionResult.Success;
                }
                case "user":
                {
                    // For users, the Name filter becomes the free-text Query, and Email is sent as
                    // its own parameter.
                    var search_params = new UsersQueryParams
                    {
                        Query = name,
                        Email = email,
                        Limit = 1
                    };

                    var users = await client.SearchUsersAsync(search_params).ConfigureAwait(false);
                    var user = users.Data.FirstOrDefault();

                    var value = Regex.Replace(settings.ReturnFormat, @"\{(?<name>[^\}]+)\}", match =>
                    {
                        var property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                        // User properties need no further requests, so this evaluator calls the
                        // resolver directly without blocking on a task.
                        return GetUserPropertyValue(user, property_selectors);
                    });

                    display_values.Clear();
                    display_values.Add(value);

                    return ActionResult.Success;
                }
                case "workspace":
                {
                    var search_params = new WorkspacesQueryParams
                    {
                        Name = name,
                        Custom1 = custom_property_1,
                        Custom2 = custom_property_2,
                        DocumentNumber = document_number_value,
                        Limit = 1
                    };

                    var workspaces = await client.SearchWorkspacesAsync(search_params).ConfigureAwait(false);
                    var workspace = workspaces.Data.FirstOrDefault();

                    var value = Regex.Replace(settings.ReturnFormat, @"\{(?<name>[^\}]+)\}", match =>
                    {
                        var property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                        return GetWorkspacePropertyValueAsync(client, workspace, property_selectors).Result;
                    });

                    display_values.Clear();
                    display_values.Add(value);

                    return ActionResult.Success;
                }
                default:
                    // Object types such as CustomProperty12 fall through to here. The prefix is
                    // compared ignoring case, and the suffix after it is the attribute index:
                    // "CustomProperty12" gives 12.
                    if (object_type.StartsWith("customproperty", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var custom_property_number = object_type.Substring("customproperty".Length);
                        int custom_property_index;

                        // A bare "CustomProperty" leaves an empty suffix, and a non-numeric suffix
                        // such as "CustomPropertyX" also fails TryParse. Both are reported as an
                        // invalid number.
                        if (!int.TryParse(custom_property_number, out custom_property_index))
                        {
                            context.LogDebugMessage(LogLevel.Debug, $"Invalid custom property number: {custom_property_number}");
                            context.LogUserErrorMessage($"Invalid custom property number: {custom_property_number}");
                            return ActionResult.Error;
                        }

                        var permitted = new[]
                        {
                            ProfileSearchFields.ParentName, ProfileSearchFields.Name, ProfileSearchFields.Description
                        };

                        // Custom attribute lookups accept only Parent.Name, Name and Description
                        // filters. Any other field rejects the whole query before a request is
                        // made.
                        if (profile_search_filters.Any(x => !permitted.Contains(x.Field)))
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Only Parent Name, Name and Description search fields are supported");
                            context.LogUserErrorMessage("Only Parent Name, Name and Description search fields are supported");
                            return ActionResult.Error;
                        }

                        string search_text = null;
                        var search_type = AttributeSearchType.Name;

                        // Name takes priority over Description when both are given. With neither,
                        // search_text stays null and search_type stays Name.
                        if (!string.IsNullOrEmpty(name))
                        {
                            search_text = name;
                            search_type = AttributeSearchType.Name;
                        }
                        else if (!string.IsNullOrEmpty(description))
                        {
                            search_text = description;
                            search_type = AttributeSearchType.Description;
                        }

                        var search_params = new CustomsQueryParams
                        {
                            Query = search_text
                        };

                        // The parent name, when given, is passed with the index so the search is
                        // limited to that parent.
                        var custom_attributes = await client.SearchCustomAttributesAsync(custom_property_index, search_params, parent_name).ConfigureAwait(false);

                        Custom exact_match = null;

                        // All returned attributes are scanned without breaking, so the last one
                        // whose Id or Description equals the search text, ignoring case under the
                        // current culture, wins. A null search_text never equals an Id, so
                        // exact_match stays null.
                        foreach (var c in custom_attributes.Data)
                        {
                            switch (search_type)
                            {
                                case AttributeSearchType.Name:
                                    if (c.Id.Equals(search_text, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        exact_match = c;
                                    }
                                    break;
                                case AttributeSearchType.Description:
                                    if (c.Description.Equals(search_text, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        exact_match = c;
                                    }
                                    break;
                            }
                        }

                        // Placeholders are filled only from the exact match. With no exact match
                        // the resolver returns null for each placeholder, even when the search
                        // returned rows.
                        var value = Regex.Replace(settings.ReturnFormat, @"\{(?<name>[^\}]+)\}", match =>
                        {
                            var property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                            return GetCustomAttributeValue(client, exact_match, property_selectors);
                        });

                        display_values.Clear();
                        display_values.Add(value);

                        return ActionResult.Success;
                    }

                    // Reached for any object type that is neither one of the four names nor a
                    // CustomProperty prefix.
                    context.LogDebugMessage(LogLevel.Debug, $"Object type '{object_type}' is not supported");
                    context.LogUserErrorMessage($"Object type '{object_type}' is not supported");
                    return ActionResult.Error;
            }
        }

        // ReSharper disable once SpecifyACultureInStringConversionExplicitly
        internal void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            // The handler is attached to the whole settings collection, so it ignores every
            // setting except the root folder.
            if (e.CurrentSetting.Id == Settings.ROOT_FOLDER)
            {
                IRestClient client;
                // 0 is passed as the result limit for the picker's client. If creation fails, the
                // setting is left as it is.
                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out client, default(int)))
                {
                    return;
                }

                string value;
                // The picker offers folders and workspaces only, and opens at the setting's
                // current value.
                bool? show_browse_window_for_id = DialogUtil.ShowBrowseWindowForId(
                    new BrowseWindowPresenter(new iManageBrowseWindowMediator(client, new BrowseObjectDefinition[] { BrowseTypes.FOLDER, BrowseTypes.WORKSPACE }), e.CurrentSetting.Value),
                    e.Context, null, out value);

                // The result is a nullable bool. Cancel or null leaves e.NewValue untouched, so
                // the setting keeps its old value.
                if (show_browse_window_for_id == true)
                {
                    e.NewValue = value;
                }
            }
        }

        /// <summary>
        /// Grammar: Type/Field/Op/Value, optionally followed by any number of
        /// /Joiner/Field/Op/Value groups. "Folder/Name/StartsWith/A/And/Description/Equals/B" gives
        /// type Folder and two filters: Name="A*" and Description="B". On failure it logs to both
        /// the debug log and the user, then returns false.
        /// </summary>
        private bool TryParseLookupQuery(IContext context, string lookup_query, out string object_type, out List<ProfileSearchFilter> profile_search_filters)
        {
            object_type = null;
            profile_search_filters = null;

            // The lookbehind keeps an escaped "~/" inside one part. Every part is then unescaped
            // before it is queued.
            var query_parts = new Queue<string>(Regex.Split(lookup_query.NonNull(), @"(?<!~)/").Select(QueryBuilder.UnescapeString));
            if (query_parts.Count() == 0)
            {
                context.LogDebugMessage(LogLevel.Debug, "Lookup query cannot be blank");
                context.LogUserErrorMessage("Lookup query cannot be blank");
                return false;
            }

            // The first part is the object type. It is returned as written, and the caller
            // lowercases it for matching.
            object_type = query_parts.Dequeue();

            profile_search_filters = new List<ProfileSearchFilter>();

            do
            {
                // Before every filter after the first, one token is dropped as a joiner. Its text
                // is never checked, so "And", "Or" or anything else behaves the same.
                if (profile_search_filters.Count > 0)
                {
                    query_parts.Dequeue();
                }

                // At least three parts must remain for each filter. A trailing "/And/Name" leaves
                // 1 part after the joiner and reports filter 2 as invalid.
                if (query_parts.Count() < 3)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Profile search filter {profile_search_filters.Count + 1} is not valid, expecting 3 parts but found {query_parts.Count()}");
                    context.LogUserErrorMessage($"Profile search filter {profile_search_filters.Count + 1} is not valid, expecting 3 parts but found {query_parts.Count()}");
                    return false;
                }

                var field = query_parts.Dequeue();
                var operation = query_parts.Dequeue();
                // Placeholders are replaced after splitting, so a substituted value containing '/'
                // stays within this one search value.
                var search_value = context.ReplacePlaceholders(query_parts.Dequeue());

                // The field is lowercased before lookup, so "Parent.Name" and "parent.name" both
                // resolve.
                var def = GetProfileSearchField(field.ToLowerInvariant());
                if (!def.HasValue)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Profile field '{field}' is not supported");
                    context.LogUserErrorMessage($"Profile field '{field}' is not supported");
                    return false;
                }

                // ApplyOperators returns null for an unknown operator, which is how an unsupported
                // operation is detected here.
                search_value = ApplyOperators(operation.ToLowerInvariant(), search_value);
                if (search_value == null)
                {
                    context.LogDebugMessage(LogLevel.Debug, $"Profile filter operator '{operation}' is not supported");
                    context.LogUserErrorMessage($"Profile filter operator '{operation}' is not supported");
                    return false;
                }

                var profile_search_filter = new ProfileSearchFilter(def.Value, search_value);
                profile_search_filters.Add(profile_search_filter);
            } while (query_parts.Count() > 0);

            return true;
        }

        /// <summary>
        /// One step of a placeholder path. Name is the property, and Key is the bracketed part, as
        /// in CustomProperty[3], or null when there are no brackets.
        /// </summary>
        internal struct ObjectPropertySelector
        {
            public ObjectPropertySelector(string name, string key)
            {
                Name = name;
                Key = key;
            }

            public string Name { get; }
            public string Key { get; }
        }

        /// <summary>
        /// "Author.Email" gives (Author, null) then (Email, null). "CustomProperty[3]" splits into
        /// "CustomProperty", "3" and "" and gives (CustomProperty, "3"). A part needs both '[' and
        /// ']' to have a key. The Select is lazy, so the parsing reruns each time the sequence is
        /// enumerated.
        /// </summary>
        private static IEnumerable<ObjectPropertySelector> ParseNestedObjectPropertySelector(string input_value)
        {
            return input_value.Split('.').Select(part =>
            {
                if (part.Contains('[') && part.Contains(']'))
                {
                    var property_body = part.Split('[', ']');
                    return new ObjectPropertySelector(property_body.ElementAt(0), property_body.ElementAt(1));
                }

                return new ObjectPropertySelector(part, null);
            });
        }

        /// <summary>
        /// Drops the selector just handled by the parent object. When none remain, "name" is used,
        /// so "{Author}" yields the author's full name and "{Class}" yields the class Id.
        /// </summary>
        private static IEnumerable<ObjectPropertySelector> GetSubPropertySelectorsOrDefault(IEnumerable<ObjectPropertySelector> property_selectors)
        {
            property_selectors = property_selectors.Skip(1);
            if (property_selectors.Any())
            {
                return property_selectors;
            }
            
            return new [] { new ObjectPropertySelector("name", null) };
        }

        /// <summary>
        /// Returns null for a missing document. Otherwise it switches on the first selector,
        /// ignoring case. Related objects are fetched through the client, and their resolvers
        /// receive the remaining selectors.
        /// </summary>
        private async Task<string> GetDocumentPropertyValueAsync(IContextBase context, IRestClient client, Document document, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (document == null)
            {
                return null;
            }

            var current_property_selector = property_selectors.First();

            switch (current_property_selector.Name.ToLowerInvariant())
            {
                case "name":
                    return document.Name;
                case "number":
                    return document.DocumentNumber.ToString();
                case "customproperty":
                    // The bracket key selects the custom field, so {CustomProperty[1]} reads index
                    // 1. Without brackets the key is null and int.Parse throws.
                    return document.Customs[int.Parse(current_property_selector.Key)];
                case "custompropertydescription":
                    return document.CustomDescriptions[int.Parse(current_property_selector.Key)];
                case "author":
                    var users = await client.GetUsersAsync(document.Author).ConfigureAwait(false);
                    // The author is looked up by document.Author, and only the first user returned
                    // is used. An empty result makes this placeholder null.
                    return GetUserPropertyValue(users.Data.FirstOrDefault(), GetSubPropertySelectorsOrDefault(property_selectors));
                case "class":
                    var document_class = await client.GetClassAsync(document.Class).ConfigureAwait(false);
                    return GetDocumentClassPropertyValue(document_class.Data, GetSubPropertySelectorsOrDefault(property_selectors));
                case "subclass":
                    var document_subclass = await client.GetClassAsync(document.SubClass).ConfigureAwait(false);
                    return GetDocumentClassPropertyValue(document_subclass.Data, GetSubPropertySelectorsOrDefault(property_selectors));
                case "folder":
                    // A document may be filed in several folders. Only the first folder returned
                    // is resolved.
                    var folders = await client.GetDocumentFoldersAsync(document.Id).ConfigureAwait(false);
                    return await GetFolderPropertyValueAsync(context, client, folders.Data.FirstOrDefault(), GetSubPropertySelectorsOrDefault(property_selectors)).ConfigureAwait(false);
                default:
                    // An unknown name aborts the whole lookup. The exception reaches the catch in
                    // ShowBrowseDialog and is reported to the user.
                    throw new ArgumentException($"Document property '{current_property_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Most folder properties are read from the folder itself. Only Workspace needs another
        /// request, fetched by the folder's workspace id.
        /// </summary>
        private async Task<string> GetFolderPropertyValueAsync(IContextBase context, IRestClient client, Folder folder, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (folder == null)
            {
                return null;
            }

            var current_property_selector = property_selectors.First();

            switch (current_property_selector.Name.ToLowerInvariant())
            {
                case "name":
                    return folder.Name;
                case "class":
                    // Class and SubClass return the raw values stored on the folder's profile,
                    // without fetching the class object as the document and workspace resolvers
                    // do.
                    return folder.Profile.Class;
                case "class.name":
                    return folder.Profile.Class;
                case "subclass":
                    return folder.Profile.SubClass;
                case "subclass.name":
                    return folder.Profile.SubClass;
                case "objectid":
                    return folder.Id;
                case "customproperty":
                    return folder.Profile.Customs[int.Parse(current_property_selector.Key)];
                case "workspace":
                    var workspace = await client.GetWorkspaceAsync(folder.WorkspaceId).ConfigureAwait(false);
                    return await GetWorkspacePropertyValueAsync(client, workspace.Data, GetSubPropertySelectorsOrDefault(property_selectors)).ConfigureAwait(false);
                default:
                    throw new ArgumentException($"Folder property '{current_property_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Class and SubClass fetch the class through the client and pass the remaining selectors
        /// on. Every other property is read from the workspace directly, and Id and ObjectId return
        /// the same value.
        /// </summary>
        private async Task<string> GetWorkspacePropertyValueAsync(IRestClient client, Workspace workspace, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (workspace == null)
            {
                return null;
            }

            var current_property_selector = property_selectors.First();

            switch (current_property_selector.Name.ToLowerInvariant())
            {
                case "name":
                    return workspace.Name;
                case "description":
                    return workspace.Description;
                case "id":
                    return workspace.Id;
                case "objectid":
                    return workspace.Id;
                case "customproperty":
                    return workspace.Customs[int.Parse(current_property_selector.Key)];
                case "class":
                    var document_class = await client.GetClassAsync(workspace.Class).ConfigureAwait(false);
                    return GetDocumentClassPropertyValue(document_class.Data, GetSubPropertySelectorsOrDefault(property_selectors));
                case "subclass":
                    var document_subclass = await client.GetClassAsync(workspace.SubClass).ConfigureAwait(false);
                    return GetDocumentClassPropertyValue(document_subclass.Data, GetSubPropertySelectorsOrDefault(property_selectors));
                default:
                    throw new ArgumentException($"Workspace property '{current_property_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Logon and UserId both return the user id, and Name and FullName both return the full
        /// name. This is the default target of "{Author}" through the "name" fallback.
        /// </summary>
        private string GetUserPropertyValue(User user, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (user == null)
            {
                return null;
            }

            var current_property_selector = property_selectors.First();

            switch (current_property_selector.Name.ToLowerInvariant())
            {
                case "logon":
                case "userid":
                    return user.Id;
                case "name":
                case "fullname":
                    return user.FullName;
                case "userdomain":
                    return user.UserDomain;
                case "email":
                    return user.Email;
                default:
                    throw new ArgumentException($"User property '{current_property_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// A class resolves only "description", "id" or "name"; anything else throws.
        /// </summary>
        private string GetDocumentClassPropertyValue(Class document_class, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (document_class == null)
            {
                return null;
            }

            var current_property_selector = property_selectors.First();

            switch (current_property_selector.Name.ToLowerInvariant())
            {
                case "description":
                    return document_class.Description;
                // Name and Id both return the class Id. Description is the only other readable
                // property.
                case "name":
                case "id":
                    return document_class.Id;
                default:
                    throw new ArgumentException($"Document class property '{current_property_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Unlike the other resolvers, Name is not accepted here. "{Custom}" on its own has no
        /// matching case and throws, so a format must name Id or Description.
        /// </summary>
        private string GetCustomAttributeValue(IRestClient client, Custom custom_attribute, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (custom_attribute == null)
            {
                return null;
            }

            var current_property_selector = property_selectors.First();

            switch (current_property_selector.Name.ToLowerInvariant())
            {
                case "description":
                    return custom_attribute.Description;
                case "id":
                    return custom_attribute.Id;
                default:
                    throw new ArgumentException($"Custom attribute property '{current_property_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Expects an already lowercased field. Number and DocumentNumber share one field, as do Id
        /// and ObjectId, and Workspace.Id and Workspace.ObjectId. Only custom properties 1 and 2
        /// can be filtered. Anything else returns null, which the parser reports as unsupported.
        /// </summary>
        public static ProfileSearchFields? GetProfileSearchField(string field)
        {
            switch (field)
            {
                case "name":
                    return ProfileSearchFields.Name;
                case "parent.name":
                    return ProfileSearchFields.ParentName;
                case "description":
                    return ProfileSearchFields.Description;
                case "customproperty[1]":
                    return ProfileSearchFields.CustomProperty1;
                case "customproperty[2]":
                    return ProfileSearchFields.CustomProperty2;
                case "number":
                    return ProfileSearchFields.DocumentNumber;
                case "documentnumber":
                    return ProfileSearchFields.DocumentNumber;
                case "email":
                    return ProfileSearchFields.Email;
                case "id":
                    return ProfileSearchFields.ObjectId;
                case "objectid":
                    return ProfileSearchFields.ObjectId;
                case "workspace.id":
                    return ProfileSearchFields.WorkspaceId;
                case "workspace.objectid":
                    return ProfileSearchFields.WorkspaceId;
            }
            return null;
        }

        /// <summary>
        /// Turns an operator into '*' wildcards around the value: StartsWith with "Smith" gives
        /// "Smith*", Contains gives "*Smith*", and Equals returns the value unchanged. The operator
        /// must already be lowercased. Null signals an unknown operator.
        /// </summary>
        public static string ApplyOperators(string filter, string exp)
        {
            switch (filter)
            {
                case "contains":
                    // ReSharper disable once RedundantStringFormatCall
                    return string.Format("*{0}*", exp);
                case "startswith":
                    // ReSharper disable once RedundantStringFormatCall
                    return string.Format("{0}*", exp);
                case "endswith":
                    // ReSharper disable once RedundantStringFormatCall
                    return string.Format("*{0}", exp);
                case "equals":
                    return exp;
            }
            return null;
        }

        /// <summary>
        /// Records which attribute field the exact-match scan compares against the search text.
        /// </summary>
        private enum AttributeSearchType
        {
            Name,
            Description
        }
    }
}
