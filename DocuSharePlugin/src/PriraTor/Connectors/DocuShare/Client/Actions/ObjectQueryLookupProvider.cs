/*
 * Resolves a field value by running a one-object lookup against DocuShare and formatting that
 * object's properties into text. ShowBrowseDialog reads the field settings and parses the
 * slash-separated lookup query into an object type and profile filters. It turns those filters
 * into search parameters, searches documents, collections or users for a single hit, and fills the
 * return format's brace placeholders from that hit. Placeholders can chain through owners and
 * parents, and each linked object is fetched with a further client call. Separately, the browse
 * handler wired in SettingDefinitions lets the root collection be picked in a dialog and stored as
 * "handle || title", which the Settings class splits back apart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Common;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.Library.Models;
using PriraTor.Connectors.DocuShare.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.DocuShare.Client.Actions
{
    /// <summary>
    /// Each call creates its own client from the connection settings, so the connector is the only
    /// state kept between calls.
    /// </summary>
    [ActionDescriptor("ObjectQuery", "Object Query", Description = "Lookup an object's properties.")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class ObjectQueryLookupProvider : IKfiBrowse
    {
        /// <summary>
        /// Matches each brace-delimited placeholder and captures its inner text as "name": in
        /// "{name} ({owner.email})" the captures are "name" and "owner.email". Nested braces don't
        /// work, because the capture stops at the first '}'.
        /// </summary>
        private const string PLACEHOLDER_PATTERN = "\\{(?<name>[^\\}]+)\\}";

        private enum AttributeSearchType
        {
            Name,
            Description
        }

        /// <summary>
        /// Source of WebClient instances for both the lookup and the root-collection browse dialog.
        /// </summary>
        protected readonly Connector _connector;

        public ObjectQueryLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Hooks the browse handler onto these settings before defining them, so browsing the
        /// root-collection setting opens the collection picker. A new subscription is added on
        /// every call.
        /// </summary>
        public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.SettingBrowsing += OnBrowseSetting;
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }

        /// <summary>
        /// Nothing goes into hidden values, and ShowBrowseDialog never writes them either.
        /// </summary>
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        /// <summary>
        /// Reported as a dropdown, although a successful lookup always yields exactly one display
        /// entry.
        /// </summary>
        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.Dropdown;
            return ActionResult.Success;
        }

        /// <summary>
        /// The dropdown's one computed entry, as ShowBrowseDialog works it out (it shows no dialog).
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            return ShowBrowseDialog(context, connection_settings, kfi_field_settings, display_values, hidden_values);
        }

        /// <summary>
        /// Steps run in this order: settings, client, query parse, search, formatting. A failure in
        /// client creation or parsing returns Failure before any search is made. display_values is
        /// cleared only on success, so a failed lookup leaves whatever the caller passed in.
        /// </summary>
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            var settings = new Settings(kfi_field_settings);
            // Placeholders in the stored handle are resolved against the current context, so the
            // search scope can come from context values.
            var root_collection_handle = context.ReplacePlaceholders(settings.RootCollectionHandle);

            if (!_connector.CreateClient(context, connection_settings, out var client))
            {
                return ActionResult.Failure;
            }

            if (!TryParseLookupQuery(context, settings.LookupQuery, out var object_type, out var profile_search_filters))
            {
                return ActionResult.Failure;
            }

            // A filter with no search equivalent for the object type comes back null from the
            // converter before NonNull is applied. For example, a Description filter on a user
            // query yields no parameter.
            var search_parameters = profile_search_filters
                .Select(x => ConvertProfileSearchFilterToSearchParameter(object_type, x))
                .NonNull().ToList();

            // The property getters throw ArgumentException for an unknown placeholder name, and
            // this catch turns a bad return format into a logged user error and Failure.
            try
            {
            // The object type is matched case-insensitively, so "Document" and "DOCUMENT" take the
            // same branch.
            switch (object_type.ToLowerInvariant())
            {
                case "document":
                    // The root collection handle is passed as the search scope, and only the first
                    // returned item is used. With no match, document is null and every placeholder
                    // is resolved from that null.
                    var documents_result = client.SearchDocuments(search_parameters, 1, root_collection_handle);
                    var document = documents_result.Value.FirstOrDefault();
                    // Each placeholder is evaluated on its own, so "{owner.name} / {owner.email}"
                    // calls GetUserProperties twice.
                    var return_document_value = Regex.Replace(settings.ReturnFormat, PLACEHOLDER_PATTERN, match =>
                    {
                        var object_property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                        return GetDocumentPropertyValue(context, client, document, object_property_selectors);
                    });

                    display_values.Clear();
                    display_values.Add(return_document_value);
                    return ActionResult.Success;

                case "collection":
                    // Same flow as documents, but the first collection hit feeds the collection
                    // getter.
                    var collections_result = client.SearchCollections(search_parameters, 1, root_collection_handle);
                    var collection = collections_result.Value.FirstOrDefault();
                    var return_collection_value = Regex.Replace(settings.ReturnFormat, PLACEHOLDER_PATTERN, match =>
                    {
                        var object_property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                        return GetCollectionPropertyValue(context, client, collection, object_property_selectors);
                    });

                    display_values.Clear();
                    display_values.Add(return_collection_value);
                    return ActionResult.Success;

                case "user":
                    // Users are searched without the root collection handle, so the start-at
                    // setting has no effect on user lookups.
                    var users_result = client.SearchUsers(search_parameters, 1);
                    var user = users_result.Value.FirstOrDefault();
                    var return_user_value = Regex.Replace(settings.ReturnFormat, PLACEHOLDER_PATTERN, match =>
                    {
                        var object_property_selectors = ParseNestedObjectPropertySelector(match.Groups["name"].Value);
                        return GetUserPropertyValue(user, object_property_selectors);
                    });

                    display_values.Clear();
                    display_values.Add(return_user_value);
                    return ActionResult.Success;

                default:
                    // The query parser does not check the object type, so an unknown type only
                    // fails here, after parsing has succeeded.
                    context.LogDebugMessage(LogLevel.Error, $"Object type '{object_type}' is not supported");
                    context.LogUserErrorMessage($"Object type '{object_type}' is not supported");
                    return ActionResult.Failure;
            }
            }
            catch (System.ArgumentException ex)
            {
                context.LogDebugMessage(LogLevel.Error, ex.Message);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            // Only the root-collection setting is handled; browse events for other settings pass
            // through untouched.
            if (e.CurrentSetting.Id == Settings.ROOT_COLLECTION)
            {
                var browse_params = new BrowseCollectionsParams
                {
                    FormCaption = "Select Parent Collection",
                    CanCreateCollections = true,
                    CanSelectCollections = true,
                    SearchFormReturnType = SearchFormReturnType.SelectedObjectOnly
                };

                // If no client can be made, the browse is cancelled without showing the dialog.
                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out var client))
                {
                    e.Cancel = true;
                    return;
                }

                using (var browse_form = new BrowseCollections_Form(client, browse_params))
                {
                    e.Context.LogDebugMessage(LogLevel.Trace, "Showing Browse Collections form");

                    if (browse_form.ShowDialog() == DialogResult.OK)
                    {
                        var selected_item = browse_form.SelectedItem;
                        // Stored as "handle || title" so that Settings can recover both; the
                        // handle must come first, because Settings reads it from the first split
                        // piece.
                        e.NewValue = selected_item.Handle + " || " + selected_item.Title;
                    }
                    else
                    {
                        // Closing the dialog any way other than OK cancels the change.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Query grammar is Type/Field/Operator/Value, and each further filter is preceded by one
        /// extra segment. For example, "Document/Name/StartsWith/Inv/and/Description/Contains/Paid"
        /// yields type "Document" and two filters. When this returns false, the out values may hold
        /// partial results.
        /// </summary>
        private bool TryParseLookupQuery(IContext context, string lookup_query, out string object_type, out List<ProfileSearchFilter> profile_search_filters)
        {
            // Rewrites a value into wildcard form: with "abc", contains gives "*abc*", startswith
            // gives "abc*", endswith gives "*abc", and equals leaves it as is. Any other operator
            // throws LookupException, which the loop turns into a false return.
            string ApplyOperators(string filter_operator, string exp)
            {
                switch (filter_operator)
                {
                    case "contains": return "*" + exp + "*";
                    case "startswith": return exp + "*";
                    case "endswith": return "*" + exp;
                    case "equals": return exp;
                    default: throw new LookupException(exp);
                }
            }

            // Maps a lowercased field name to its profile field; anything else throws
            // LookupException, so the caller can report the field text exactly as written.
            ProfileSearchFields GetProfileField(string profile_field_name)
            {
                switch (profile_field_name)
                {
                    case "name": return ProfileSearchFields.Name;
                    case "parent.name": return ProfileSearchFields.ParentName;
                    case "description": return ProfileSearchFields.Description;
                    case "custom": return ProfileSearchFields.CustomProperty;
                    case "handle": return ProfileSearchFields.ObjectHandle;
                    default: throw new LookupException(profile_field_name);
                }
            }

            object_type = null;
            profile_search_filters = null;

            var parts = new Queue<string>(lookup_query.NonNull().Split('/'));
            if (parts.Count() == 0)
            {
                context.LogDebugMessage(LogLevel.Error, "Lookup query cannot be blank");
                context.LogUserErrorMessage("Lookup query cannot be blank");
                return false;
            }

            object_type = parts.Dequeue();
            profile_search_filters = new List<ProfileSearchFilter>();

            // The loop always reads at least one filter, so a query holding only an object type
            // fails the three-part check.
            do
            {
                // On the second and later passes, the joining segment between filters is discarded
                // and its text is never checked.
                if (profile_search_filters.Count > 0)
                {
                    parts.Dequeue();
                }

                // For "Document/Name/Equals", only two parts remain after the type, so this
                // reports filter 1 expecting 3 parts but found 2.
                if (parts.Count() < 3)
                {
                    context.LogDebugMessage(LogLevel.Error, $"Profile search filter {profile_search_filters.Count + 1} is not valid, expecting 3 parts but found {parts.Count()}");
                    context.LogUserErrorMessage($"Profile search filter {profile_search_filters.Count + 1} is not valid, expecting 3 parts but found {parts.Count()}");
                    return false;
                }

                string property = null;
                var field = parts.Dequeue();
                var filter_operator = parts.Dequeue();
                // Placeholders in the value are resolved before the operator adds wildcards, so
                // the added '*' characters are never themselves substituted.
                var search_value_text = context.ReplacePlaceholders(parts.Dequeue());

                if (field.Contains('[') && field.Contains(']')) //property specified eg custom[revision_control:major_version]
                {
                    // Splitting "custom[revision_control:major_version]" on both brackets gives
                    // "custom", the key and a trailing empty string; any text after ']' is
                    // ignored.
                    var field_parts = field.Split('[', ']');
                    field = field_parts.ElementAt(0);
                    property = field_parts.ElementAt(1);
                }

                ProfileSearchFields profile_search_field;
                // Field and operator are matched in lowercase, so "Name" and "name" are the same,
                // while the bracketed key keeps its case.
                try { profile_search_field = GetProfileField(field.ToLowerInvariant()); }
                catch (LookupException)
                {
                    context.LogDebugMessage(LogLevel.Error, $"Profile field '{field}' is not supported");
                    context.LogUserErrorMessage($"Profile field '{field}' is not supported");
                    return false;
                }

                try { search_value_text = ApplyOperators(filter_operator.ToLowerInvariant(), search_value_text); }
                catch (LookupException)
                {
                    context.LogDebugMessage(LogLevel.Error, $"Profile filter operator '{filter_operator}' is not supported");
                    context.LogUserErrorMessage($"Profile filter operator '{filter_operator}' is not supported");
                    return false;
                }

                // property stays null unless the field carried a bracketed key.
                var profile_search_filter = new ProfileSearchFilter(profile_search_field, search_value_text, property);

                profile_search_filters.Add(profile_search_filter);
            }
            while (parts.Count() > 0);


            return true;
        }

        /// <summary>
        /// One step of a placeholder path: a property name plus an optional bracketed key, as in
        /// custom[key].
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
        /// Splits a placeholder on dots into a chain of selectors, so "parent.custom[x]" gives
        /// (parent, null) then (custom, x). Dots are split first, so a key containing '.' is broken
        /// across two selectors. The result is lazy and is re-parsed each time it is enumerated.
        /// </summary>
        private static IEnumerable<ObjectPropertySelector> ParseNestedObjectPropertySelector(string input_value)
        {
            var nested_properties = input_value.Split('.');
            return nested_properties.Select(part =>
            {
                if (part.Contains('[') && part.Contains(']'))
                {
                    var parts = part.Split('[', ']');
                    return new ObjectPropertySelector(parts.ElementAt(0), parts.ElementAt(1));
                }
                return new ObjectPropertySelector(part, null);
            });
        }

        /// <summary>
        /// Drops the selector just used and hands the rest to the next object's getter. "{owner}"
        /// leaves nothing behind, so it defaults to "name" and returns the owner's full name;
        /// "{parent}" likewise returns the parent's display name.
        /// </summary>
        private static IEnumerable<ObjectPropertySelector> GetSubPropertySelectorsOrDefault(IEnumerable<ObjectPropertySelector> property_selectors)
        {
            property_selectors = property_selectors.Skip(1);
            if (property_selectors.Any())
            {
                return property_selectors;
            }

            //if the property_selectors list is now empty , default back to something basic that will be used in the method for the object type in question
            return new[] { new ObjectPropertySelector("name", null) };
        }

        /// <summary>
        /// Reads the value named by the first selector, and only owner and parent look further down
        /// the chain, so extra steps after a plain property, as in "name.x", are ignored. Returns
        /// null when no document was found. Unknown names throw ArgumentException, which
        /// ShowBrowseDialog handles.
        /// </summary>
        private string GetDocumentPropertyValue(IContextBase context, WebClient client, Document document, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (document == null)
            {
                return null;
            }

            var current_selector = property_selectors.First();
            switch (current_selector.Name.ToLowerInvariant())
            {
                case "name": return document.DisplayName;
                case "description": return document.Description;
                case "summary": return document.Summary;
                case "handle": return document.Handle.DSReference.Handle;
                case "number": return document.Handle.DSReference.HandleNumber.ToString();
                // custom reads Customs by the bracketed key; without brackets the key is null.
                case "custom": return document.Customs[current_selector.Key];
                case "author": return document.Author;
                case "owner":
                    // Each owner step costs one GetUserProperties call, and a failed call yields
                    // null rather than an error.
                    var result_o = client.GetUserProperties(document.EntityOwner.DSReference.Handle);
                    if (!result_o.Success) { return null; }
                    return GetUserPropertyValue(result_o.Value, GetSubPropertySelectorsOrDefault(property_selectors));
                case "parent":
                    // When Parents is null, the null-conditional passes a null handle to
                    // GetCollectionProperties.
                    var result_p = client.GetCollectionProperties(document.Parents?.DSReference.Handle); //it is unclear whether a document will have its parent also returned from search results so take it lazily with a subsequent get
                    if (!result_p.Success) { return null; }
                    return GetCollectionPropertyValue(context, client, result_p.Value, GetSubPropertySelectorsOrDefault(property_selectors));
                default: throw new System.ArgumentException($"Document property '{current_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Follows the same selector rules as documents. parent recurses, so "parent.parent.name"
        /// walks two levels up with one GetCollectionProperties call per level.
        /// </summary>
        private string GetCollectionPropertyValue(IContextBase context, WebClient client, Collection collection, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (collection == null)
            {
                return null;
            }

            var current_selector = property_selectors.First();
            switch (current_selector.Name.ToLowerInvariant())
            {
                case "name": return collection.DisplayName;
                case "description": return collection.Description;
                case "summary": return collection.Summary;
                case "handle": return collection.Handle.DSReference.Handle;
                case "number": return collection.Handle.DSReference.HandleNumber.ToString();
                case "custom": return collection.Customs[current_selector.Key];
                case "parent":
                    var result = client.GetCollectionProperties(collection.Parents?.DSReference.Handle);
                    if (!result.Success) { return null; }
                    return GetCollectionPropertyValue(context, client, result.Value, GetSubPropertySelectorsOrDefault(property_selectors));

                default: throw new System.ArgumentException($"Collection property '{current_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Only the first selector is read and nothing recurses, so "owner.email.x" still returns
        /// the email. userid and handle give the same value.
        /// </summary>
        private string GetUserPropertyValue(User user, IEnumerable<ObjectPropertySelector> property_selectors)
        {
            if (user == null)
            {
                return null;
            }

            var current_selector = property_selectors.First();

            switch (current_selector.Name.ToLowerInvariant())
            {
                case "userid":
                case "handle": return user.Handle.DSReference.Handle;
                case "firstname": return user.FirstName;
                case "name":
                // First and last name are joined with one space, so a null part leaves a leading
                // or trailing space, as in " Smith".
                case "fullname": return user.FirstName + " " + user.LastName;
                case "lastname": return user.LastName;
                case "custom": return user.Customs[current_selector.Key];
                case "domain": return user.Domain;
                case "email": return user.Email;

                default: throw new System.ArgumentException($"User property '{current_selector.Name}' is not supported");
            }
        }

        /// <summary>
        /// Converts one parsed filter into a search parameter, or returns null when the object type
        /// cannot search on that field. Documents and collections accept fields from Name through
        /// ParentName in enum order, users accept only Name and ObjectHandle, and any other type
        /// accepts nothing.
        /// </summary>
        internal static SearchParameter ConvertProfileSearchFilterToSearchParameter(string filter_type, ProfileSearchFilter filter)
        {
            string search_term = null;

            switch (filter_type.ToLowerInvariant())
            {
                case "collection":
                case "document":
                    if (filter.Field >= ProfileSearchFields.Name && filter.Field <= ProfileSearchFields.ParentName)
                    {
                        search_term = filter.Value;
                    }
                    break;
                case "user":
                    if (filter.Field == ProfileSearchFields.Name || filter.Field == ProfileSearchFields.ObjectHandle)
                    {
                        search_term = filter.Value;
                    }
                    break;
            }

            // An empty value also ends as null, e.g. equals with an empty search value.
            if (!string.IsNullOrEmpty(search_term))
            {
                // ParentName passes the document and collection range check but has no case here,
                // so it also ends as null. Description maps to the Summary search type.
                switch (filter.Field)
                {
                    case ProfileSearchFields.Name: return new SearchParameter() { SearchType = SearchTypes.Title, Term = search_term };
                    case ProfileSearchFields.CustomProperty: return new SearchParameter() { SearchType = SearchTypes.Custom, Term = search_term, Property = filter.Property };
                    case ProfileSearchFields.ObjectHandle: return new SearchParameter() { SearchType = SearchTypes.Handle, Term = search_term };
                    case ProfileSearchFields.Description: return new SearchParameter() { SearchType = SearchTypes.Summary, Term = search_term };
                }
            }

            return null;
        }

        /// <summary>
        /// Parsed view of the three field settings, rebuilt on every lookup.
        /// </summary>
        private class Settings
        {
            public const string ROOT_COLLECTION = "RootCollection";
            public const string LOOKUP_QUERY = "LookupQuery";
            public const string RETURN_FORMAT = "ReturnFormat";


            public string RootCollectionName { get; }
            public string RootCollectionHandle { get; }
            public string LookupQuery { get; }
            public string ReturnFormat { get; }

            public Settings(ISettings action_settings)
            {
                var root_collection = action_settings[ROOT_COLLECTION].Value;
                // Without "||", the whole value is taken as the handle and the name is empty.
                var parts = new[] { root_collection, "" };

                if (!string.IsNullOrEmpty(root_collection) && root_collection.Contains("||"))
                {
                    // "abc || Invoices" splits into "abc " and " Invoices", which are trimmed to
                    // handle "abc" and name "Invoices". With more than one "||", only the first
                    // two pieces are used.
                    parts = root_collection.Split(new[] { "||" }, StringSplitOptions.None);
                }

                RootCollectionName = parts?[1].Trim();
                RootCollectionHandle = parts?[0].Trim();

                LookupQuery = action_settings[LOOKUP_QUERY].Value;
                ReturnFormat = action_settings[RETURN_FORMAT].Value;
            }

            /// <summary>
            /// Registers the browse setting and the two text settings, then always returns true.
            /// </summary>
            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddBrowseSetting(ROOT_COLLECTION, "Start at collection", "Select the collection to start at when browsing for a collection or to search within when using a lookup query", options: ConnectorBrowseButtons.Default);
                kfi_field_settings.AddTextSetting(LOOKUP_QUERY, "Lookup Query", "Specify the search query used to retrieve the desired metadata. Queries must be in the following format: ObjectType/SearchField/FilterOperator/SearchValue eg: Document/Name/Equals/1234 (Document Type must be one of Document, Folder, User, or Workspace)");
                kfi_field_settings.AddTextSetting(RETURN_FORMAT, "Return Format", "Specify the return text format, including placeholders to be used to retrieve the query lookup value. eg: {Description}");
                return true;
            }
        }
    }
}
