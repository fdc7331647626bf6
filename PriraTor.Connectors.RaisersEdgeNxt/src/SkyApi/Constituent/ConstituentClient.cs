/*
 * Wraps the constituent endpoints of a REST service as one async method per endpoint. Each method
 * builds a relative path and, where the endpoint takes filters, a query-string dictionary, then
 * passes both with the caller's cancellation token to the inherited GetAsync, PostAsync,
 * PatchAsync or DeleteAsync helper. Create methods send a model as the body and return a
 * PostResponse, except DocumentCreateAsync, which returns a FileDefinition. List and lookup
 * methods deserialize into ApiCollection<T> or a single model, and edit and delete methods return
 * no value. The class declares no fields of its own, and within this file the name Action means
 * the constituent Action model through a using alias, not System.Action.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using Action = PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Action;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent
{
    /// <summary>
    /// Supplies only endpoint paths, query parameters and request bodies. Serialization,
    /// authentication and error handling are not done anywhere in this class, so any change to
    /// those belongs outside it.
    /// </summary>
    internal class ConstituentClient : HttpClientBase
    {
        /// <summary>
        /// Hands a fixed absolute base URI, whose path ends in a slash, and the caller's context
        /// and authorisation handler straight to the base constructor. Nothing else is set up.
        /// Every relative path below is written without a leading slash, and new paths should keep
        /// that form.
        /// </summary>
        public ConstituentClient(Sdk.Core.IContextBase context, AuthorisationHandler authorisation) : base(new Uri(@"https://api.sky.eltelix.com/constituent/v1/"), context, authorisation)
        {
        }


        /// <summary>
        /// Record a constituent action
        /// </summary>
        /// <returns>
        /// A Deferred instance
        /// </returns>
        /// <param name="action">
        /// An Action Object Detailing the data to be stored
        /// </param>
        public async Task<PostResponse> ActionCreateAsync(Action action = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts the action to the collection path. The parameter defaults to null, so a call
            // without an argument posts a null body. In this method and in every other create
            // method, the third PostAsync argument is left at its default.
            return await PostAsync<Action, PostResponse>($"actions", action, default, cancellationToken);
        }

        /// <summary>
        /// List all actions
        /// </summary>
        public async Task<ApiCollection<Action>> ActionlistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Builds a fresh dictionary on each call, so filters never carry over between calls.
            // Each key is added at most once per call, so Dictionary.Add cannot throw for a
            // duplicate key.
            var queryParameters = new Dictionary<string, string>();
            // A null filter leaves its key out of the query entirely. An empty string is not null,
            // so it is still sent, with an empty value.
            if (dateAdded != null)
            {
                // The date string is forwarded exactly as given, with no parsing or formatting
                // here. It must already be in the form the service accepts.
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            // The sort token is forwarded unchanged. This method does not read one from a previous
            // response, so paging by token is left to the caller.
            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            // A null limit omits the key. Any other value, including 0 or a negative number, is
            // sent as given.
            if (limit != null)
            {
                // Nullable<int>.ToString yields the plain number once the null check has passed.
                // For example, a limit of 500 is sent as "500".
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                // The offset is formatted the same way as the limit. For example, a limit of 100
                // with an offset of 200 asks for the third block of 100 if the service counts from
                // zero.
                queryParameters.Add("offset", offset.ToString());
            }


            // With no filters set, the dictionary passed here is empty, not null. The type-list
            // methods further down pass null instead.
            return await GetAsync<ApiCollection<Action>>($"actions", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Record a constituent note
        /// </summary>
        /// <returns>
        /// A Deferred instance
        /// </returns>
        /// <param name="note">
        /// An Note Object Detailing the data to be stored
        /// </param>
        public async Task<PostResponse> NoteCreateAsync(Note note = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same pattern as ActionCreateAsync, but posts a Note to the notes path. Omitting the
            // argument posts a null body.
            return await PostAsync<Note, PostResponse>($"notes", note, default, cancellationToken);
        }

        /// <summary>
        /// List all notes
        /// </summary>
        public async Task<ApiCollection<Note>> NotelistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The filter set matches the action list: added date, modified date, sort token, limit
            // and offset. There is no include_inactive key here.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                // Omitted when null. Otherwise the caller's string is sent unchanged under
                // last_modified.
                queryParameters.Add("last_modified", lastModified);
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (limit != null)
            {
                // limit.ToString is called on the nullable only after the null check, so the
                // string "null" or an empty string never reaches the query from this branch.
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns one page of notes as ApiCollection<Note>. The query holds only the keys
            // whose arguments were not null.
            return await GetAsync<ApiCollection<Note>>($"notes", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Search all constituents
        /// </summary>
        public async Task<ApiCollection<Models.Constituent>> ConstituentlistAsync(bool? includeInactive = default(bool?), bool? includeDeceased = default(bool?), string postalCode = default(string), string fields = default(string), string constituentCode = default(string), string customFieldCategory = default(string), string constituentId = default(string), string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), string sort = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // This search takes thirteen optional filters. Each one is added under its own
            // snake_case key only when it is not null, so a call with no arguments requests the
            // collection with an empty query.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                // GetValueOrDefault runs only after the null check, so it never substitutes false
                // for a missing value. InvariantCulture writes true as "True" and false as
                // "False".
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (includeDeceased != null)
            {
                // include_deceased is formatted exactly like include_inactive. Passing false sends
                // "False" rather than omitting the key, and that can differ from leaving the
                // filter out.
                queryParameters.Add("include_deceased", includeDeceased.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (postalCode != null)
            {
                // The postal code is sent as one raw string. Any partial-match or format rules are
                // up to the service, not this method.
                queryParameters.Add("postal_code", postalCode);
            }

            if (fields != null)
            {
                // fields is a single string. Any list, such as several field names, must already
                // be joined by the caller before it is passed in.
                queryParameters.Add("fields", fields);
            }

            if (constituentCode != null)
            {
                // constituent_code is forwarded as one string value. This method neither checks it
                // against the code types returned by ConstituentcodetypesAsync nor splits it.
                queryParameters.Add("constituent_code", constituentCode);
            }

            if (customFieldCategory != null)
            {
                // custom_field_category is sent as given. Valid category names can be read from
                // ConstituentcustomfieldcategoriesAsync.
                queryParameters.Add("custom_field_category", customFieldCategory);
            }

            if (constituentId != null)
            {
                // Here the constituent id is a query filter, not a path segment. It is left
                // unescaped by this method, unlike the ids placed in paths further down.
                queryParameters.Add("constituent_id", constituentId);
            }

            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            // The sort token and the sort string are independent keys. Both are sent if both are
            // non-null, and this method does not choose between them.
            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (sort != null)
            {
                // sort is forwarded as a raw string. This method does not check field names or
                // direction.
                queryParameters.Add("sort", sort);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                // Paging keys come last, but order in the dictionary has no meaning to this
                // method. Each key still appears at most once.
                queryParameters.Add("offset", offset.ToString());
            }


            // Requests the constituents collection and deserializes it as
            // ApiCollection<Models.Constituent>. The Models prefix is needed because Constituent
            // alone would resolve to the enclosing namespace.
            return await GetAsync<ApiCollection<Models.Constituent>>($"constituents", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Add a new individual or organization constituent
        /// </summary>
        /// <returns>
        /// A Deferred instance
        /// </returns>
        /// <param name="constituent">
        /// Constituent Object Details
        /// </param>
        public async Task<PostResponse> ConstituentCreateAsync(Models.Constituent constituent = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts a new constituent to the same collection path that ConstituentlistAsync reads.
            // Omitting the argument posts a null body.
            return await PostAsync<Models.Constituent, PostResponse>($"constituents", constituent, default, cancellationToken);
        }

        /// <summary>
        /// Record an online presence such as a website, blog, or Facebook.
        /// </summary>
        /// <returns>
        /// A Deferred instance
        /// </returns>
        /// <param name="onlinePresence">
        /// A Online Presence Object Detailing the data to Be Stored
        /// </param>
        public async Task<PostResponse> OnlinepresenceCreateAsync(OnlinePresence onlinePresence = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts an online presence record. The constituent it belongs to travels inside the
            // model, not in the path.
            return await PostAsync<OnlinePresence, PostResponse>($"onlinepresences", onlinePresence, default, cancellationToken);
        }

        /// <summary>
        /// Get all online presences in descending order of date added
        /// </summary>
        public async Task<ApiCollection<OnlinePresence>> OnlinepresencelistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), bool? includeInactive = default(bool?), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // This list adds include_inactive to the usual date, sort token and paging filters.
            // The keys are inserted in the order of the parameters.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (includeInactive != null)
            {
                // Sends "True" or "False" only when the caller passes a value. With null, the key
                // is absent and the service's own default applies.
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns online presences for all constituents as ApiCollection<OnlinePresence>. Use
            // OnlinepresencelistSingleconstituentAsync for one constituent.
            return await GetAsync<ApiCollection<OnlinePresence>>($"onlinepresences", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Add a constituent code to a constituent
        /// </summary>
        /// <returns>
        /// A Deferred instance
        /// </returns>
        /// <param name="constituentCode">
        /// A constituent code object that defines the constituent code
        /// </param>
        public async Task<PostResponse> ConstituentcodeCreateAsync(ConstituentCode constituentCode = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts a constituent code model. The constituent it attaches to is carried in the
            // body, since the path has no id.
            return await PostAsync<ConstituentCode, PostResponse>($"constituentcodes", constituentCode, default, cancellationToken);
        }

        /// <summary>
        /// Add a new email address for a constituent
        /// </summary>
        /// <returns>
        /// a deferred instance
        /// </returns>
        /// <param name="emailAddress">
        /// Email address resource
        /// </param>
        public async Task<PostResponse> EmailaddressCreateAsync(EmailAddress emailAddress = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts an email address record. The owning constituent is identified only by the
            // model's contents.
            return await PostAsync<EmailAddress, PostResponse>($"emailaddresses", emailAddress, default, cancellationToken);
        }

        /// <summary>
        /// Get all email addresses in descending order of date added
        /// </summary>
        public async Task<ApiCollection<EmailAddress>> EmailaddresslistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), bool? includeInactive = default(bool?), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same filter set and key order as the online presence list: date added, last
            // modified, include_inactive, sort token, limit and offset.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (includeInactive != null)
            {
                // A nullable bool gives three cases. With true the key is sent as "True", with
                // false as "False", and with null it is omitted.
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns email addresses across all constituents as ApiCollection<EmailAddress>.
            return await GetAsync<ApiCollection<EmailAddress>>($"emailaddresses", queryParameters, cancellationToken);
        }

        /// <summary>
        /// List all constituent code types
        /// </summary>
        public async Task<ApiCollection<string>> ConstituentcodetypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Passes null instead of a query dictionary because this lookup takes no filters. The
            // result is a collection of plain strings, not models.
            return await GetAsync<ApiCollection<string>>($"constituentcodetypes", null, cancellationToken);
        }

        /// <summary>
        /// Return all email address types
        /// </summary>
        public async Task<ApiCollection<string>> EmailaddresstypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // A type lookup with no parameters beyond the token. Its strings are the values the
            // email address models can use for their type.
            return await GetAsync<ApiCollection<string>>($"emailaddresstypes", null, cancellationToken);
        }

        /// <summary>
        /// List all possible online presence types
        /// </summary>
        public async Task<ApiCollection<string>> OnlinepresencetypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns online presence type names as strings, sending no query.
            return await GetAsync<ApiCollection<string>>($"onlinepresencetypes", null, cancellationToken);
        }

        /// <summary>
        /// Add a new phone for a constituent
        /// </summary>
        /// <returns>
        /// a deferred instance
        /// </returns>
        /// <param name="phone">
        /// Phone object details
        /// </param>
        public async Task<PostResponse> PhoneCreateAsync(Phone phone = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts a phone record. As with every create here, the returned PostResponse is passed
            // back unchanged.
            return await PostAsync<Phone, PostResponse>($"phones", phone, default, cancellationToken);
        }

        /// <summary>
        /// List all phones in descending order of date added.
        /// </summary>
        public async Task<ApiCollection<Phone>> PhonelistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), bool? includeInactive = default(bool?), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The filter set matches the email address list, with the same key names. Only the
            // path and the result type differ.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (includeInactive != null)
            {
                // Booleans go through InvariantCulture, so the text does not depend on the
                // machine's culture settings.
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns phones across all constituents as ApiCollection<Phone>.
            return await GetAsync<ApiCollection<Phone>>($"phones", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Returns a list of phone types
        /// </summary>
        public async Task<ApiCollection<string>> PhonetypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Phone type names are returned as strings, and this method sends no query.
            return await GetAsync<ApiCollection<string>>($"phonetypes", null, cancellationToken);
        }

        /// <summary>
        /// Returns a list of address types which denote the category or use of the address. Eg. Onsite Address, Mailing Address, Rental Address etc
        /// </summary>
        public async Task<ApiCollection<string>> AddresstypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns address type names as plain strings, with no query.
            return await GetAsync<ApiCollection<string>>($"addresstypes", null, cancellationToken);
        }

        /// <summary>
        /// List all constituent note types
        /// </summary>
        /// <returns>
        /// A CollectionResponse of constituent note types
        /// </returns>
        public async Task<ApiCollection<string>> NotetypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Note type names come back as ApiCollection<string>, and no filter can be passed.
            return await GetAsync<ApiCollection<string>>($"notetypes", null, cancellationToken);
        }

        /// <summary>
        /// List all constituent action types
        /// </summary>
        /// <returns>
        /// A CollectionResponse of constituent action types
        /// </returns>
        public async Task<ApiCollection<string>> ActiontypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Action type names come back as strings, with no query.
            return await GetAsync<ApiCollection<string>>($"actiontypes", null, cancellationToken);
        }

        /// <summary>
        /// List all constituent action status types
        /// </summary>
        public async Task<ApiCollection<string>> ActionstatustypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Action status type names are returned the same way as the other lookups.
            return await GetAsync<ApiCollection<string>>($"actionstatustypes", null, cancellationToken);
        }

        /// <summary>
        /// Input new address detail
        /// </summary>
        public async Task<PostResponse> AddressCreateAsync(Address address = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts an address model. The parameter defaults to null like the other create
            // methods.
            return await PostAsync<Address, PostResponse>($"addresses", address, default, cancellationToken);
        }

        /// <summary>
        /// Get a list of all addresses
        /// </summary>
        public async Task<ApiCollection<Address>> AddresslistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), bool? includeInactive = default(bool?), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The address list puts sort_token before include_inactive, unlike the phone and email
            // lists. Because the query is a dictionary, that order has no effect on which keys are
            // sent.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (includeInactive != null)
            {
                // include_inactive is only written when not null. For example, passing true adds
                // the pair include_inactive=True.
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns addresses for all constituents as ApiCollection<Address>.
            return await GetAsync<ApiCollection<Address>>($"addresses", queryParameters, cancellationToken);
        }

        /// <summary>
        /// List all marital status types
        /// </summary>
        /// <returns>
        /// A CollectionResponse of Marital Statuses
        /// </returns>
        public async Task<ApiCollection<string>> MaritalstatusesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Marital status names come back as strings, and no query is sent.
            return await GetAsync<ApiCollection<string>>($"maritalstatuses", null, cancellationToken);
        }

        /// <summary>
        /// List the suffix types
        /// </summary>
        public async Task<ApiCollection<string>> SuffixesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Suffix names are returned as a collection of strings.
            return await GetAsync<ApiCollection<string>>($"suffixes", null, cancellationToken);
        }

        /// <summary>
        /// List all title types
        /// </summary>
        public async Task<ApiCollection<string>> TitlesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Title names are returned as strings, with no filters.
            return await GetAsync<ApiCollection<string>>($"titles", null, cancellationToken);
        }

        /// <summary>
        /// Returns a list of categories for customfields
        /// </summary>
        public async Task<ApiCollection<string>> ConstituentcustomfieldcategoriesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // The path nests under constituents/customfields/categories. Each segment is a
            // literal, so nothing needs escaping.
            return await GetAsync<ApiCollection<string>>($"constituents/customfields/categories", null, cancellationToken);
        }

        /// <summary>
        /// Add a new custom field for a constituent
        /// </summary>
        /// <returns>
        /// CustomfieldAdd resource representation
        /// </returns>
        /// <param name="customFieldAdd01">
        /// Input <code>customFieldAdd01</code> representation JSON as the body of the request
        /// </param>
        public async Task<PostResponse> ConstituentcustomfieldCreateAsync(CustomField customFieldAdd01 = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts a custom field to constituents/customfields. Action custom fields use a
            // separate actions/customfields path with the same CustomField model.
            return await PostAsync<CustomField, PostResponse>($"constituents/customfields", customFieldAdd01, default, cancellationToken);
        }

        /// <summary>
        /// Get all custom fields in descending order of date added
        /// </summary>
        public async Task<ApiCollection<CustomField>> ConstituentcustomfieldlistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), string category = default(string), string value = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Besides the paging and date filters, this list can filter by category and value.
            // Both are sent as raw strings when not null.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (category != null)
            {
                // category is matched by the service, not here. The string is forwarded unchanged.
                queryParameters.Add("category", category);
            }

            if (value != null)
            {
                // The parameter is named value, which is only a contextual keyword inside property
                // setters, so it is an ordinary identifier in this method.
                queryParameters.Add("value", value);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns constituent custom fields across all constituents as
            // ApiCollection<CustomField>.
            return await GetAsync<ApiCollection<CustomField>>($"constituents/customfields", queryParameters, cancellationToken);
        }

        /// <summary>
        /// List the available communication preferences. Eg: CallList, DirectMail, DoNotMail
        /// </summary>
        public async Task<ApiCollection<string>> CommunicationpreferencesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // A GET on communicationpreferences returns type names as strings.
            // CommunicationpreferenceCreateAsync posts to the same path to set a preference.
            return await GetAsync<ApiCollection<string>>($"communicationpreferences", null, cancellationToken);
        }

        /// <summary>
        /// Set a constituent's communication preference
        /// </summary>
        /// <returns>
        /// A deferred instance
        /// </returns>
        /// <param name="communicationPreference">
        /// A Communication Preference Object Containing the Data to be Stored
        /// </param>
        public async Task<PostResponse> CommunicationpreferenceCreateAsync(CommunicationPreference communicationPreference = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts to the same path that CommunicationpreferencesAsync reads with GET. Only the
            // HTTP method tells the two calls apart.
            return await PostAsync<CommunicationPreference, PostResponse>($"communicationpreferences", communicationPreference, default, cancellationToken);
        }

        /// <summary>
        /// List the details of the Raisers Edge NXT database's base currency.
        /// </summary>
        public async Task<CurrencyConfiguration> CurrencyconfigurationAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // This is the one lookup here that deserializes into a single CurrencyConfiguration
            // model rather than a collection.
            return await GetAsync<CurrencyConfiguration>($"currencyconfiguration", null, cancellationToken);
        }

        /// <summary>
        /// Add an attachment to an action
        /// </summary>
        /// <returns>
        /// A Deferred instance
        /// </returns>
        /// <param name="attachment">
        /// Details of the attachment
        /// </param>
        public async Task<PostResponse> ActionattachmentCreateAsync(Attachment attachment = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts an attachment to actions/attachments. The action it belongs to is given inside
            // the Attachment body.
            return await PostAsync<Attachment, PostResponse>($"actions/attachments", attachment, default, cancellationToken);
        }

        /// <summary>
        /// Add a new attachment to a constituent
        /// </summary>
        /// <returns>
        /// AttachmentAdd01 resource representation
        /// </returns>
        /// <param name="attachmentAdd01">
        /// Input <code>attachmentAdd01</code> representation JSON as the body of the request
        /// </param>
        public async Task<PostResponse> ConstituentattachmentCreateAsync(Attachment attachmentAdd01 = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the same Attachment model as the action version, but posts to
            // constituents/attachments.
            return await PostAsync<Attachment, PostResponse>($"constituents/attachments", attachmentAdd01, default, cancellationToken);
        }

        /// <summary>
        /// Record a constituent rating
        /// </summary>
        /// <returns>
        /// A Deferred instance
        /// </returns>
        /// <param name="rating">
        /// A Rating Object Detailing the Data to be Stored
        /// </param>
        public async Task<PostResponse> RatingCreateAsync(Rating rating = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts a rating model. Valid categories and sources can be read with
            // RatingcategoriesAsync and RatingsourcesAsync.
            return await PostAsync<Rating, PostResponse>($"ratings", rating, default, cancellationToken);
        }

        /// <summary>
        /// Get a list of rating categories.
        /// </summary>
        public async Task<ApiCollection<RatingCategory>> RatingcategoriesAsync(bool? includeInactive = default(bool?), string sourceName = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only two optional filters exist here, so a call with neither sends an empty query.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (sourceName != null)
            {
                // source_name narrows categories to one rating source. The string is forwarded
                // unchanged.
                queryParameters.Add("source_name", sourceName);
            }


            // Deserializes into RatingCategory models rather than plain strings, unlike most other
            // lookups.
            return await GetAsync<ApiCollection<RatingCategory>>($"ratings/categories", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Get a list of all rating sources.
        /// </summary>
        public async Task<ApiCollection<RatingSource>> RatingsourcesAsync(bool? includeInactive = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The only filter is include_inactive. When it is null, the dictionary stays empty but
            // is still passed.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }


            // Returns rating sources as ApiCollection<RatingSource>.
            return await GetAsync<ApiCollection<RatingSource>>($"ratings/sources", queryParameters, cancellationToken);
        }

        /// <summary>
        /// List all actions made with a constituent
        /// </summary>
        /// <returns>
        /// A CollectionResponse of Action instances
        /// </returns>
        public async Task<ApiCollection<Action>> ActionlistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Uri.EscapeDataString keeps the id inside one path segment, so "12/3" becomes
            // "12%2F3". A null id makes EscapeDataString throw ArgumentNullException before any
            // request is built, and an empty id yields constituents//actions.
            return await GetAsync<ApiCollection<Action>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/actions", null, cancellationToken);
        }

        /// <summary>
        /// Returns the details of a specific constituent action
        /// </summary>
        /// <returns>
        /// Action instance
        /// </returns>
        public async Task<PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Action> ActionGetAsync(string action_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Spells out the full model type name. It is the same type that the Action alias
            // names.
            return await GetAsync<PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Action>($"actions/" + Uri.EscapeDataString(action_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Edit a constituent action
        /// </summary>
        public async Task ActionEditMethodAsync(string action_id, PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Action action = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Sends the model as a PATCH body to actions/{id}. The id comes from the argument, not
            // from the model, so the two must be kept in agreement by the caller.
            await PatchAsync($"actions/" + Uri.EscapeDataString(action_id) + @"", action, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent action
        /// </summary>
        public async Task ActionDeleteAsync(string action_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes with no query (null). An empty id produces the path actions/, which names
            // the collection rather than one action.
            await DeleteAsync($"actions/" + Uri.EscapeDataString(action_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// List all action attachments
        /// </summary>
        public async Task<ApiCollection<Attachment>> ActionattachmentlistSingleactionAsync(string action_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists attachments of one action, placing the escaped action id between actions/ and
            // /attachments.
            return await GetAsync<ApiCollection<Attachment>>($"actions/" + Uri.EscapeDataString(action_id) + @"/attachments", null, cancellationToken);
        }

        /// <summary>
        /// Edit an attachment
        /// </summary>
        public async Task ActionattachmentEditAsync(string attachment_id, Attachment attachment = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Attachment ids live under actions/attachments/, not under the action id. Editing
            // needs only the attachment id.
            await PatchAsync($"actions/attachments/" + Uri.EscapeDataString(attachment_id) + @"", attachment, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified action attachment
        /// </summary>
        public async Task ActionattachmentDeleteAsync(string attachment_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes by attachment id alone. The owning action is not part of the path.
            await DeleteAsync($"actions/attachments/" + Uri.EscapeDataString(attachment_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// List all constituent attachments
        /// </summary>
        public async Task<ApiCollection<Attachment>> ConstituentattachmentlistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists the attachments of one constituent, with the escaped constituent id in the
            // middle of the path.
            return await GetAsync<ApiCollection<Attachment>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/attachments", null, cancellationToken);
        }

        /// <summary>
        /// Edit an attachment
        /// </summary>
        public async Task ConstituentattachmentEditAsync(string attachment_id, Attachment attachmentEdit01 = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes a constituent attachment by its own id. The body is the same Attachment
            // model used for action attachments.
            await PatchAsync($"constituents/attachments/" + Uri.EscapeDataString(attachment_id) + @"", attachmentEdit01, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent attachment
        /// </summary>
        public async Task ConstituentattachmentDeleteAsync(string attachment_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes a constituent attachment. Its path differs from the action version only in
            // the constituents prefix.
            await DeleteAsync($"constituents/attachments/" + Uri.EscapeDataString(attachment_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// List all addresses made with a constituent
        /// </summary>
        public async Task<ApiCollection<Address>> AddresslistSingleconstituentAsync(string constituent_id, bool? includeInactive = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // This single-constituent list takes only include_inactive. The constituent is chosen
            // by the path, not by a query key.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }


            // Combines an escaped path id with an optional query. Both are needed for this address
            // list.
            return await GetAsync<ApiCollection<Address>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/addresses", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Edit a address
        /// </summary>
        public async Task AddressEditMethodAsync(string address_id, PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Address address = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes addresses/{id}. The id is escaped like every other path id in this class.
            await PatchAsync($"addresses/" + Uri.EscapeDataString(address_id) + @"", address, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent address
        /// </summary>
        public async Task AddressDeleteAsync(string address_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one address by id, with no query.
            await DeleteAsync($"addresses/" + Uri.EscapeDataString(address_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Get a list of communication preferences made with a constituent
        /// </summary>
        public async Task<ApiCollection<CommunicationPreference>> CommunicationpreferencelistSingleconstituentAsync(string constituent_id, int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Takes limit and offset only, which are sent as strings when not null. For example, a
            // limit of 25 with an offset of 50 sends "25" and "50".
            var queryParameters = new Dictionary<string, string>();
            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns the communication preferences of one constituent. The paging keys ride
            // alongside the escaped id in the path.
            return await GetAsync<ApiCollection<CommunicationPreference>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/communicationpreferences", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Edits a constituent's communication preference
        /// </summary>
        public async Task CommunicationpreferenceEditAsync(string communication_preference_id, CommunicationPreference communicationPreference = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes one preference by its own id. The constituent is not part of the path.
            await PatchAsync($"communicationpreferences/" + Uri.EscapeDataString(communication_preference_id) + @"", communicationPreference, default, cancellationToken);
        }

        /// <summary>
        /// Deletes a constituent's specified communication preference
        /// </summary>
        public async Task CommunicationpreferenceDeleteAsync(string communication_preference_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one communication preference, identified only by its id.
            await DeleteAsync($"communicationpreferences/" + Uri.EscapeDataString(communication_preference_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Get a constituent
        /// </summary>
        public async Task<Models.Constituent> ConstituentGetAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Reads one constituent. The result is a single Models.Constituent, not a collection.
            return await GetAsync<Models.Constituent>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Edit a constituent
        /// </summary>
        public async Task ConstituentEditMethodAsync(string constituent_id, Models.Constituent constituent = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes constituents/{id} with the given model. Omitting the model sends a null
            // body.
            await PatchAsync($"constituents/" + Uri.EscapeDataString(constituent_id) + @"", constituent, default, cancellationToken);
        }

        /// <summary>
        /// Gets all constituent code information for a single constituent
        /// </summary>
        /// <returns>
        /// A CollectionResponse of ConstituentCode
        /// </returns>
        public async Task<ApiCollection<ConstituentCode>> ConstituentcodelistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists the constituent codes of one constituent.
            // ConstituentcodelistAllconstituentsAsync covers all constituents with filters.
            return await GetAsync<ApiCollection<ConstituentCode>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/constituentcodes", null, cancellationToken);
        }

        /// <summary>
        /// Edits a constituent's constituent code
        /// </summary>
        /// <param name="constituentCode">
        /// Constituent code resource to be updated
        /// </param>
        public async Task ConstituentcodeEditAsync(string constituent_code_id, ConstituentCode constituentCode = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Edits one constituent code by its own id, at the top-level constituentcodes path.
            await PatchAsync($"constituentcodes/" + Uri.EscapeDataString(constituent_code_id) + @"", constituentCode, default, cancellationToken);
        }

        /// <summary>
        /// Deletes a constituent's constituent code
        /// </summary>
        public async Task ConstituentcodeDeleteAsync(string constituent_code_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes a constituent code by id, with no query.
            await DeleteAsync($"constituentcodes/" + Uri.EscapeDataString(constituent_code_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Get custom fields for a constituent
        /// </summary>
        public async Task<ApiCollection<CustomField>> ConstituentcustomfieldlistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Reads the custom fields of one constituent, with no filters available.
            return await GetAsync<ApiCollection<CustomField>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/customfields", null, cancellationToken);
        }

        /// <summary>
        /// Edit a custom field
        /// </summary>
        public async Task ConstituentcustomfieldEditAsync(string custom_field_id, CustomField customFieldEdit01 = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Custom field ids sit under constituents/customfields/. The owning constituent is not
            // in the path.
            await PatchAsync($"constituents/customfields/" + Uri.EscapeDataString(custom_field_id) + @"", customFieldEdit01, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent customfield
        /// </summary>
        public async Task ConstituentcustomfieldDeleteAsync(string custom_field_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one constituent custom field by id.
            await DeleteAsync($"constituents/customfields/" + Uri.EscapeDataString(custom_field_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Lists education history records for a constituent
        /// </summary>
        public async Task<ApiCollection<Education>> EducationlistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists one constituent's education records. EducationCreateAsync and the edit and
            // delete methods use the top-level educations path.
            return await GetAsync<ApiCollection<Education>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/educations", null, cancellationToken);
        }

        /// <summary>
        /// List email addresses made with a constituent
        /// </summary>
        public async Task<ApiCollection<EmailAddress>> EmailaddresslistSingleconstituentAsync(string constituent_id, bool? includeInactive = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The only filter is include_inactive, added when not null.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }


            // Returns one constituent's email addresses, optionally including inactive ones.
            return await GetAsync<ApiCollection<EmailAddress>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/emailaddresses", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Edit an email address
        /// </summary>
        public async Task EmailaddressEditAsync(string email_address_id, EmailAddress emailAddress = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes emailaddresses/{id} with the given model.
            await PatchAsync($"emailaddresses/" + Uri.EscapeDataString(email_address_id) + @"", emailAddress, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent email address
        /// </summary>
        public async Task EmailaddressDeleteAsync(string email_address_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one email address by id.
            await DeleteAsync($"emailaddresses/" + Uri.EscapeDataString(email_address_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Get constituent's first gift information
        /// </summary>
        /// <returns>
        /// A Constituent first gift
        /// </returns>
        public async Task<ConstituentGift> FirstgiftAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // The giving summary endpoints share the prefix constituents/{id}/givingsummary/. This
            // one appends first and returns a single ConstituentGift.
            return await GetAsync<ConstituentGift>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/givingsummary/first", null, cancellationToken);
        }

        /// <summary>
        /// Get a list of fundraisers for a constituent
        /// </summary>
        public async Task<ApiCollection<ConstituentFundraiser>> FundraiserlistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists the fundraisers of one constituent as ApiCollection<ConstituentFundraiser>.
            return await GetAsync<ApiCollection<ConstituentFundraiser>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/fundraisers", null, cancellationToken);
        }

        /// <summary>
        /// Get a constituent's greatest gift information
        /// </summary>
        public async Task<ConstituentGift> GreatestgiftAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Uses the same path prefix and result type as the first gift, but appends greatest.
            return await GetAsync<ConstituentGift>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/givingsummary/greatest", null, cancellationToken);
        }

        /// <summary>
        /// Get constituent's latest gift information
        /// </summary>
        /// <returns>
        /// A Constituent latest gift
        /// </returns>
        public async Task<ConstituentGift> LatestgiftAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Appends latest to the giving summary path and returns one ConstituentGift.
            return await GetAsync<ConstituentGift>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/givingsummary/latest", null, cancellationToken);
        }

        /// <summary>
        /// Returns the lifetime giving
        /// </summary>
        /// <returns>
        /// LifetimeGiving instance
        /// </returns>
        public async Task<LifetimeGiving> LifetimegivingAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Unlike the three gift lookups, this reads into a LifetimeGiving model.
            return await GetAsync<LifetimeGiving>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/givingsummary/lifetimegiving", null, cancellationToken);
        }

        /// <summary>
        /// Lists membership history for a constituent
        /// </summary>
        public async Task<ApiCollection<Membership>> MembershiplistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists one constituent's membership history, with no filters.
            return await GetAsync<ApiCollection<Membership>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/memberships", null, cancellationToken);
        }

        /// <summary>
        /// Get a list of name formats for a constituent
        /// </summary>
        public async Task<ApiCollection<NameFormat>> NameformatlistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns the name formats of one constituent. The types available come from
            // NameformattypesAsync.
            return await GetAsync<ApiCollection<NameFormat>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/nameformats", null, cancellationToken);
        }

        /// <summary>
        /// List all notes made with a constituent
        /// </summary>
        /// <returns>
        /// A CollectionResponse of Note instances
        /// </returns>
        public async Task<ApiCollection<Note>> NotelistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists notes for one constituent. Unlike NotelistAllconstituentsAsync, it takes no
            // paging or date filters.
            return await GetAsync<ApiCollection<Note>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/notes", null, cancellationToken);
        }

        /// <summary>
        /// Returns the details of a specific constituent note
        /// </summary>
        /// <returns>
        /// Note instance
        /// </returns>
        public async Task<PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Note> NoteGetAsync(string note_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Reads a single note by id, using the fully qualified model name.
            return await GetAsync<PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Note>($"notes/" + Uri.EscapeDataString(note_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Edit a constituent note
        /// </summary>
        public async Task NoteEditMethodAsync(string note_id, PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models.Note note = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes notes/{id}. The id argument and the note body are sent separately.
            await PatchAsync($"notes/" + Uri.EscapeDataString(note_id) + @"", note, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent note
        /// </summary>
        public async Task NoteDeleteAsync(string note_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one note by id.
            await DeleteAsync($"notes/" + Uri.EscapeDataString(note_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// List all online presences made with a constituent
        /// </summary>
        public async Task<ApiCollection<OnlinePresence>> OnlinepresencelistSingleconstituentAsync(string constituent_id, bool? includeInactive = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same single-constituent pattern as the address and email lists, with only
            // include_inactive.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }


            // Returns one constituent's online presences as ApiCollection<OnlinePresence>.
            return await GetAsync<ApiCollection<OnlinePresence>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/onlinepresences", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Edit a online presence
        /// </summary>
        public async Task OnlinepresenceEditAsync(string online_presence_id, OnlinePresence onlinePresence = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes onlinepresences/{id}.
            await PatchAsync($"onlinepresences/" + Uri.EscapeDataString(online_presence_id) + @"", onlinePresence, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified online presence
        /// </summary>
        public async Task OnlinepresenceDeleteAsync(string online_presence_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one online presence by id.
            await DeleteAsync($"onlinepresences/" + Uri.EscapeDataString(online_presence_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// List phones made with a constituent
        /// </summary>
        public async Task<ApiCollection<Phone>> PhonelistSingleconstituentAsync(string constituent_id, bool? includeInactive = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Builds an optional include_inactive filter for one constituent's phones.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }


            // Returns one constituent's phones. An empty id yields constituents//phones.
            return await GetAsync<ApiCollection<Phone>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/phones", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Edit a phone
        /// </summary>
        public async Task PhoneEditMethodAsync(string phone_id, Phone phone = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes phones/{id} with the phone model.
            await PatchAsync($"phones/" + Uri.EscapeDataString(phone_id) + @"", phone, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent phone
        /// </summary>
        public async Task PhoneDeleteAsync(string phone_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one phone by id.
            await DeleteAsync($"phones/" + Uri.EscapeDataString(phone_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Get a constituent's profile picture
        /// </summary>
        public async Task<ProfilePicture> ProfilepictureAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Reads a single ProfilePicture model for the constituent.
            return await GetAsync<ProfilePicture>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/profilepicture", null, cancellationToken);
        }

        /// <summary>
        /// Gets the prospect status of a constituent
        /// </summary>
        /// <returns>
        /// ProspectStatus instance
        /// </returns>
        public async Task<ProspectStatus> ProspectstatusGetAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Reads one ProspectStatus model. There is no matching edit method in this class.
            return await GetAsync<ProspectStatus>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/prospectstatus", null, cancellationToken);
        }

        /// <summary>
        /// Get a constituent's rating
        /// </summary>
        public async Task<ApiCollection<Rating>> RatinglistSingleconstituentAsync(string constituent_id, bool? includeInactive = default(bool?), bool? mostRecentOnly = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Two independent bool filters are each sent as "True" or "False" only when given. For
            // example, passing null for both leaves the query empty.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (mostRecentOnly != null)
            {
                // most_recent_only is formatted exactly like include_inactive, with
                // InvariantCulture.
                queryParameters.Add("most_recent_only", mostRecentOnly.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }


            // Returns a collection of ratings even though only the most recent may be requested.
            return await GetAsync<ApiCollection<Rating>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/ratings", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Edit a rating
        /// </summary>
        public async Task RatingEditMethodAsync(string rating_id, Rating rating = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes ratings/{id}.
            await PatchAsync($"ratings/" + Uri.EscapeDataString(rating_id) + @"", rating, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified rating
        /// </summary>
        public async Task RatingDeleteAsync(string rating_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one rating by id.
            await DeleteAsync($"ratings/" + Uri.EscapeDataString(rating_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Lists relationships for a constituent
        /// </summary>
        /// <returns>
        /// A CollectionResponse of constituent relationships
        /// </returns>
        public async Task<ApiCollection<Relationship>> RelationshiplistSingleconstituentAsync(string constituent_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists one constituent's relationships. RelationshipEditMethodAsync edits by
            // relationship id, not by constituent id.
            return await GetAsync<ApiCollection<Relationship>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/relationships", null, cancellationToken);
        }

        /// <summary>
        /// Search for constituents
        /// </summary>
        public async Task<ApiCollection<SearchResult>> ConstituentSearchAsync(string searchText, bool? includeInactive = default(bool?), string search_field = default(string), bool? strict_search = default(bool?), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // searchText has no default but may still be null. In that case search_text is simply
            // left out of the query.
            var queryParameters = new Dictionary<string, string>();
            if (searchText != null)
            {
                queryParameters.Add("search_text", searchText);
            }

            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (search_field != null)
            {
                // The parameter names search_field and strict_search are written in snake_case,
                // unlike the camelCase parameters elsewhere. Named-argument callers must use these
                // exact spellings.
                queryParameters.Add("search_field", search_field);
            }

            if (strict_search != null)
            {
                // strict_search goes through the same InvariantCulture formatting as the other
                // booleans, so true is sent as "True".
                queryParameters.Add("strict_search", strict_search.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // The results are SearchResult models, not full Models.Constituent objects.
            return await GetAsync<ApiCollection<SearchResult>>($"constituents/search", queryParameters, cancellationToken);
        }

        /// <summary>
        /// List all custom fields for an action
        /// </summary>
        /// <returns>
        /// A CollectionResponse of CustomField instances
        /// </returns>
        public async Task<ApiCollection<CustomField>> ActioncustomfieldlistSingleactionAsync(string action_id, CancellationToken cancellationToken = default(CancellationToken))
        {

            // Lists the custom fields of one action, with the escaped action id in the path.
            return await GetAsync<ApiCollection<CustomField>>($"actions/" + Uri.EscapeDataString(action_id) + @"/customfields", null, cancellationToken);
        }

        /// <summary>
        /// Returns the available categories for an action's custom fields
        /// </summary>
        public async Task<ApiCollection<string>> ActioncustomfieldcategoriesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns the category names available to action custom fields.
            return await GetAsync<ApiCollection<string>>($"actions/customfields/categories", null, cancellationToken);
        }

        /// <summary>
        /// Adds a new constituent action custom field
        /// </summary>
        /// <returns>
        /// A DataForm representation
        /// </returns>
        /// <param name="customField">
        /// Input <code>customField</code> representation JSON as the body of the request
        /// </param>
        public async Task<PostResponse> ActioncustomfieldCreateAsync(CustomField customField = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts a CustomField to actions/customfields. The same model type is used for
            // constituent custom fields at a different path.
            return await PostAsync<CustomField, PostResponse>($"actions/customfields", customField, default, cancellationToken);
        }

        /// <summary>
        /// Edit a constituent action custom field
        /// </summary>
        public async Task ActioncustomfieldEditAsync(string custom_field_id, CustomField customField = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Action custom field ids sit under actions/customfields/. The owning action is not
            // part of the path.
            await PatchAsync($"actions/customfields/" + Uri.EscapeDataString(custom_field_id) + @"", customField, default, cancellationToken);
        }

        /// <summary>
        /// Deletes the specified constituent action custom field
        /// </summary>
        public async Task ActioncustomfieldDeleteAsync(string custom_field_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one action custom field by id.
            await DeleteAsync($"actions/customfields/" + Uri.EscapeDataString(custom_field_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Lists constituent codes of all constituents, in increasing constituent ID order
        /// </summary>
        public async Task<ApiCollection<ConstituentCode>> ConstituentcodelistAllconstituentsAsync(bool? includeInactive = default(bool?), string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Lists codes for all constituents. Here include_inactive comes first, but the
            // dictionary order does not change what is sent.
            var queryParameters = new Dictionary<string, string>();
            if (includeInactive != null)
            {
                queryParameters.Add("include_inactive", includeInactive.GetValueOrDefault().ToString(CultureInfo.InvariantCulture));
            }

            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // The path is constituents/constituentcodes, not the top-level constituentcodes path
            // used for create, edit and delete.
            return await GetAsync<ApiCollection<ConstituentCode>>($"constituents/constituentcodes", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Returns a list of countries.
        /// </summary>
        public async Task<ApiCollection<Country>> CountriesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Deserializes into Country models rather than plain strings.
            return await GetAsync<ApiCollection<Country>>($"countries", null, cancellationToken);
        }

        /// <summary>
        /// Adds an education history record for a constituent
        /// </summary>
        public async Task<PostResponse> EducationCreateAsync(Education education = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts an education record to the top-level educations path.
            return await PostAsync<Education, PostResponse>($"educations", education, default, cancellationToken);
        }

        /// <summary>
        /// List all educations
        /// </summary>
        public async Task<ApiCollection<Education>> EducationlistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The filter set matches the note and action lists.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns education records for all constituents as ApiCollection<Education>.
            return await GetAsync<ApiCollection<Education>>($"educations", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Deletes a constituent's education history
        /// </summary>
        public async Task EducationDeleteAsync(string education_id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Deletes one education record by id. In this class, delete appears before edit only
            // for educations.
            await DeleteAsync($"educations/" + Uri.EscapeDataString(education_id) + @"", null, cancellationToken);
        }

        /// <summary>
        /// Edits a constituent's education history
        /// </summary>
        public async Task EducationEditMethodAsync(string education_id, Education education = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes educations/{id} with the given model.
            await PatchAsync($"educations/" + Uri.EscapeDataString(education_id) + @"", education, default, cancellationToken);
        }

        /// <summary>
        /// List the schools
        /// </summary>
        public async Task<ApiCollection<string>> EducationschoolsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // The education lookups all sit under educations/ and return plain strings with no
            // query. This one lists schools.
            return await GetAsync<ApiCollection<string>>($"educations/schools", null, cancellationToken);
        }

        /// <summary>
        /// Returns a list of education types
        /// </summary>
        public async Task<ApiCollection<string>> EducationtypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Education type names, read from educations/types.
            return await GetAsync<ApiCollection<string>>($"educations/types", null, cancellationToken);
        }

        /// <summary>
        /// Returns a list of education statuses
        /// </summary>
        public async Task<ApiCollection<string>> EducationstatusesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Education status names, read from educations/statuses.
            return await GetAsync<ApiCollection<string>>($"educations/statuses", null, cancellationToken);
        }

        /// <summary>
        /// List education subjects.
        /// </summary>
        public async Task<ApiCollection<string>> EducationsubjectsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Subject names, read from educations/subjects.
            return await GetAsync<ApiCollection<string>>($"educations/subjects", null, cancellationToken);
        }

        /// <summary>
        /// List all degree levels
        /// </summary>
        public async Task<ApiCollection<string>> EducationdegreesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Degree names, read from educations/degrees.
            return await GetAsync<ApiCollection<string>>($"educations/degrees", null, cancellationToken);
        }

        /// <summary>
        /// List the degree departments
        /// </summary>
        public async Task<ApiCollection<string>> EducationdepartmentsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Department names, read from educations/departments.
            return await GetAsync<ApiCollection<string>>($"educations/departments", null, cancellationToken);
        }

        /// <summary>
        /// Return a list of degree classes
        /// </summary>
        public async Task<ApiCollection<string>> EducationdegreeclassesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Degree class names, read from educations/degreeclasses.
            return await GetAsync<ApiCollection<string>>($"educations/degreeclasses", null, cancellationToken);
        }
        /// <summary>
        /// Same shape as the other education lookups: a GET on educations/faculties with no query,
        /// returning faculty names as strings.
        /// </summary>
        public async Task<ApiCollection<string>> EducationfacultiesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            return await GetAsync<ApiCollection<string>>($"educations/faculties", null, cancellationToken);
        }

        /// <summary>
        /// Adds a new relationship for a constituent
        /// </summary>
        public async Task<PostResponse> RelationshipCreateAsync(Relationship relationship = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Posts a relationship model. Both constituents involved are identified inside the
            // body.
            return await PostAsync<Relationship, PostResponse>($"relationships", relationship, default, cancellationToken);
        }

        /// <summary>
        /// Lists relationships for all constituents
        /// </summary>
        public async Task<ApiCollection<Relationship>> RelationshiplistAllconstituentsAsync(string dateAdded = default(string), string lastModified = default(string), string sortToken = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // The filter set is the same as for the education and note lists.
            var queryParameters = new Dictionary<string, string>();
            if (dateAdded != null)
            {
                queryParameters.Add("date_added", dateAdded);
            }

            if (lastModified != null)
            {
                queryParameters.Add("last_modified", lastModified);
            }

            if (sortToken != null)
            {
                queryParameters.Add("sort_token", sortToken);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns relationships across all constituents as ApiCollection<Relationship>.
            return await GetAsync<ApiCollection<Relationship>>($"relationships", queryParameters, cancellationToken);
        }

        /// <summary>
        /// List the available relationship types. Eg: Mother, Subsidiary, Trustee
        /// </summary>
        public async Task<ApiCollection<string>> RelationshiptypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns relationship type names as plain strings.
            return await GetAsync<ApiCollection<string>>($"relationshiptypes", null, cancellationToken);
        }

        /// <summary>
        /// List all organization types for contacts. Eg: Son/Daughter, Wife, Brother etc
        /// </summary>
        public async Task<ApiCollection<string>> OrganizationcontacttypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns organization contact type names as strings, with no query.
            return await GetAsync<ApiCollection<string>>($"organizationcontacttypes", null, cancellationToken);
        }

        /// <summary>
        /// Updates a constituent's relationship for a constituent
        /// </summary>
        public async Task RelationshipEditMethodAsync(string relationship_id, Relationship relationship = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PATCHes relationships/{id}. There is no delete method for relationships in this
            // class.
            await PatchAsync($"relationships/" + Uri.EscapeDataString(relationship_id) + @"", relationship, default, cancellationToken);
        }

        /// <summary>
        /// Actions Locations
        /// Returns a list of action locations
        /// </summary>
        public async Task<ApiCollection<string>> ActionlocationsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns action location names as plain strings.
            return await GetAsync<ApiCollection<string>>($"actionlocations", null, cancellationToken);
        }

        /// <summary>
        /// Returns the possible values for a constituent action custom field category, such as a drop-down menu
        /// </summary>
        public async Task<ApiCollection<string>> ActioncustomfieldcategoryvaluesAsync(string categoryName = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // category_name is optional in this method. Leaving it null sends an empty query.
            var queryParameters = new Dictionary<string, string>();
            if (categoryName != null)
            {
                queryParameters.Add("category_name", categoryName);
            }


            // Reads the allowed values of one action custom field category from
            // actions/customfields/categories/values.
            return await GetAsync<ApiCollection<string>>($"actions/customfields/categories/values", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Returns the possible values for a customfield category, such as a drop-down menu
        /// </summary>
        public async Task<ApiCollection<string>> ConstituentcustomfieldcategoryvaluesAsync(string categoryName = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same single optional filter as the action version, but for constituent custom field
            // categories.
            var queryParameters = new Dictionary<string, string>();
            if (categoryName != null)
            {
                queryParameters.Add("category_name", categoryName);
            }


            // The values path nests under constituents/customfields/categories.
            return await GetAsync<ApiCollection<string>>($"constituents/customfields/categories/values", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Returns the possible values for a constituent rating category, such as a drop-down menu
        /// </summary>
        public async Task<ApiCollection<string>> RatingcategoryvaluesAsync(string categoryName = default(string), string sourceName = default(string), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both category_name and source_name are optional, and each is added only when not
            // null.
            var queryParameters = new Dictionary<string, string>();
            if (categoryName != null)
            {
                queryParameters.Add("category_name", categoryName);
            }

            if (sourceName != null)
            {
                queryParameters.Add("source_name", sourceName);
            }


            // Returns the allowed values of a rating category, optionally narrowed by source.
            return await GetAsync<ApiCollection<string>>($"ratings/categories/values", queryParameters, cancellationToken);
        }

        /// <summary>
        /// List all alias types
        /// </summary>
        public async Task<ApiCollection<string>> AliastypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns alias type names as plain strings.
            return await GetAsync<ApiCollection<string>>($"aliastypes", null, cancellationToken);
        }

        /// <summary>
        /// Get the details of all aliases attached to a constituent.
        /// </summary>
        public async Task<ApiCollection<Alias>> AliaslistSingleconstituentAsync(string constituent_id, int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Only paging filters apply. The constituent is chosen by the escaped id in the path.
            var queryParameters = new Dictionary<string, string>();
            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns one constituent's aliases as ApiCollection<Alias>.
            return await GetAsync<ApiCollection<Alias>>($"constituents/" + Uri.EscapeDataString(constituent_id) + @"/aliases", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Add an alias to a constituent
        /// </summary>
        /// <returns>
        /// a deferred instance
        /// </returns>
        /// <param name="alias">
        /// Alias add resource
        /// </param>
        public async Task<PostResponse> AliasCreateAsync(Alias @alias = default, CancellationToken cancellationToken = default(CancellationToken))
        {
            // @alias is just the identifier alias. The verbatim prefix changes nothing at run
            // time, and the model is posted to the top-level aliases path.
            return await PostAsync<Alias, PostResponse>($"aliases", @alias, default, cancellationToken);
        }

        /// <summary>
        /// List all name format configurations
        /// </summary>
        public async Task<ApiCollection<NameFormatConfiguration>> NameformatconfigurationlistAsync(string constituentId = default(string), int? limit = default(int?), int? offset = default(int?), CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike the single-constituent lists, this one takes the constituent id as an
            // optional query filter.
            var queryParameters = new Dictionary<string, string>();
            if (constituentId != null)
            {
                queryParameters.Add("constituent_id", constituentId);
            }

            if (limit != null)
            {
                queryParameters.Add("limit", limit.ToString());
            }

            if (offset != null)
            {
                queryParameters.Add("offset", offset.ToString());
            }


            // Returns name format configurations as ApiCollection<NameFormatConfiguration>.
            return await GetAsync<ApiCollection<NameFormatConfiguration>>($"nameformatconfigurations", queryParameters, cancellationToken);
        }

        /// <summary>
        /// Get a list of name format types
        /// </summary>
        public async Task<ApiCollection<string>> NameformattypesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns name format type names as plain strings.
            return await GetAsync<ApiCollection<string>>($"nameformattypes", null, cancellationToken);
        }
        /// <summary>
        /// Unlike the other create methods, the document argument has no default, and the response
        /// is read as a FileDefinition rather than a PostResponse.
        /// </summary>
        public async Task<FileDefinition> DocumentCreateAsync(NewDocumentInfo document, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await PostAsync<NewDocumentInfo, FileDefinition>($"documents", document, default, cancellationToken);
        }


        /// <summary>
        /// List all constituent attachment tags
        /// </summary>
        public async Task<ApiCollection<string>> AttachmentTagsListAsync(CancellationToken cancellationToken = default(CancellationToken))
        {

            // Returns attachment tag names as plain strings, read from the top-level
            // attachmenttags path with no query.
            return await GetAsync<ApiCollection<string>>($"attachmenttags", null, cancellationToken);
        }
    }
}
