/*
 * Exposes a search action that lets a caller look up users or groups through a connector client.
 * SettingDefinitions declares three search settings: two checkboxes that enable user and group
 * searches, and an optional parent group id. GetSearchTypesAsync reads the checkboxes and offers
 * one search type for each enabled kind, each with the same four name and email fields.
 * SearchNodesAsync reads the same settings again and maps the chosen type and at most one filter
 * onto member search enums. It then runs SearchMembersAsync on a newly created client and turns
 * each returned member into a search node whose properties match the columns from
 * GetDisplayProperties.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Service.Actions
{
    using PriraTor.Connectors.AlraVia.ContentServer.Library;
    using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Service;
    using PriraTor.Connectors.Sdk.Service.Authorisation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Implements a search for users and groups.
    /// </summary>
    [ActionDescriptor("SearchUsersAndGroups", "Search for User or Group", Description = "Search for a user or group.")]
    internal class SearchUsersAndGroups : Sdk.Service.Actions.ISearch, IActionProvider
    {
        #region Constants

        /// <summary>
        /// Setting ids for the two checkboxes declared in SettingDefinitions; GetSearchTypesAsync
        /// reads them back through search_settings to decide which search types to offer.
        /// </summary>
        private const string SEARCH_GROUPS = "SearchGroups";
        private const string SEARCH_USERS = "SearchUsers";
        /// <summary>
        /// Id of the optional text setting that SearchNodesAsync parses as a long; an empty value
        /// becomes 0.
        /// </summary>
        private const string PARENT_GROUP_ID = "ParentGroupId";

        /// <summary>
        /// Field ids offered by MakeSearchFields and matched in the filter switch of
        /// SearchNodesAsync; both places must use the same constants, or an offered field is
        /// rejected as unsupported.
        /// </summary>
        private static class SearchFieldIds
        {
            public const string FULL_NAME = "FullName";
            public const string FIRST_NAME = "FirstName";
            public const string LAST_NAME = "LastName";
            public const string EMAIL_ADDRESS = "EmailAddress";
        }

        /// <summary>
        /// Type ids offered by GetSearchTypesAsync and matched by the switch on search_query.TypeId
        /// in SearchNodesAsync.
        /// </summary>
        private static class SearchTypeIds
        {
            public const string USERS = "Users";
            public const string GROUPS = "Groups";
        }

        #endregion

        /// <summary>
        /// Used only to create a fresh client on each SearchNodesAsync call; no client is kept
        /// between searches.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchUsersAndGroups" /> class.
        /// </summary>
        /// <param name="connector">The connector.</param>
        /// <exception cref="ArgumentNullException">connector</exception>
        public SearchUsersAndGroups(Connector connector)
        {
            // Fails at construction, so no later method has to check the connector for null.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Appends Settings to the setting definitions collection based on the connections settings.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="setting_definitions">The setting definitions.</param>
        /// <returns></returns>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Both checkboxes start checked, so users and groups are both searchable until one is
            // cleared.
            _ = setting_definitions.AddCheckBoxSetting(
                    id: SEARCH_GROUPS,
                    caption: "Search for Groups",
                    information: "Allow searching for groups.",
                    checked_value: "true",
                    unchecked_value: "false",
                    isChecked: true);

            _ = setting_definitions.AddCheckBoxSetting(
                    id: SEARCH_USERS,
                    caption: "Search for Users",
                    information: "Allow searching for users.",
                    checked_value: "true",
                    unchecked_value: "false",
                    isChecked: true);

            // The empty default means no parent group; with no validation, any text is accepted
            // here and only checked when a search runs.
            _ = setting_definitions.AddTextSetting(
                    id: PARENT_GROUP_ID,
                    caption: "Search Within Group",
                    information: "Search for users/groups within the specified group id.",
                    validation: TextBoxValidations.None,
                    default_value: "");

            // Always reports success; the settings above are added unconditionally.
            return true;
        }

        /// <summary>
        /// Gets the search types.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connection_settings">The connection settings.</param>
        /// <param name="client_authorisation">The client authorization.</param>
        /// <param name="search_settings">The search settings.</param>
        /// <param name="cancellation_token">The cancellation token.</param>
        /// <returns>
        /// A task that represents the asynchronous operation and when complete contains a Search Types Result.
        /// </returns>
        public Task<Sdk.Service.Actions.Search.GetSearchTypesResult> GetSearchTypesAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings search_settings,
            CancellationToken cancellation_token)
        {
            // Builds a new list on every call, so the user and group types each get their own
            // copy; every field allows only the Contains operator and passes null for its last
            // argument.
            IEnumerable<Sdk.Service.Actions.Search.SearchField> MakeSearchFields()
            {
                // A list of searchable fields.
                var fields = new List<Sdk.Service.Actions.Search.SearchField>();
                fields.Add(new Sdk.Service.Actions.Search.SearchField(SearchFieldIds.FULL_NAME, "Full Name", new[] { Sdk.Service.Actions.Search.FilterOperators.Contains }, null));
                fields.Add(new Sdk.Service.Actions.Search.SearchField(SearchFieldIds.FIRST_NAME, "First Name", new[] { Sdk.Service.Actions.Search.FilterOperators.Contains }, null));
                fields.Add(new Sdk.Service.Actions.Search.SearchField(SearchFieldIds.LAST_NAME, "Last Name", new[] { Sdk.Service.Actions.Search.FilterOperators.Contains }, null));
                fields.Add(new Sdk.Service.Actions.Search.SearchField(SearchFieldIds.EMAIL_ADDRESS, "Email Address", new[] { Sdk.Service.Actions.Search.FilterOperators.Contains }, null));
                return fields;
            }

            // A list of searchable types.
            var search_types = new List<Sdk.Service.Actions.Search.SearchType>();
            // Users are added before groups, so the offered types keep that order when both are
            // enabled.
            if (search_settings[SEARCH_USERS].Checked)
            {
                var search = new Sdk.Service.Actions.Search.SearchType(SearchTypeIds.USERS, "Users", MakeSearchFields());
                search_types.Add(search);
            }

            if (search_settings[SEARCH_GROUPS].Checked)
            {
                var search = new Sdk.Service.Actions.Search.SearchType(SearchTypeIds.GROUPS, "Groups", MakeSearchFields());
                search_types.Add(search);
            }

            // If both checkboxes are cleared the list is empty, and an Error result is returned
            // instead of an empty success.
            if (search_types.Any())
            {
                return Task.FromResult(new Sdk.Service.Actions.Search.GetSearchTypesResult(StatusCodes.Success, search_types));
            }

            context.LogDebugMessage(LogLevel.Error, "No search types are enabled.");
            return Task.FromResult(new Sdk.Service.Actions.Search.GetSearchTypesResult(StatusCodes.Error, "No search types are enabled."));
        }

        /// <summary>
        /// Searches the nodes asynchronous.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connection_settings">The connection settings.</param>
        /// <param name="client_authorisation">The client authorization.</param>
        /// <param name="search_settings">The search settings.</param>
        /// <param name="search_query">The search query.</param>
        /// <param name="parent_id">The parent identifier.</param>
        /// <param name="cancellation_token">The cancellation token.</param>
        /// <returns>A task that represents the asynchronous operation and when complete contains a Search Node Result.</returns>
        public async Task<Sdk.Service.Actions.Search.SearchNodesResult> SearchNodesAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings search_settings,
            Sdk.Service.Actions.Search.SearchQuery search_query,
            string parent_id,
            CancellationToken cancellation_token)
        {
            // Any exception thrown below, from creating the client through converting members, is
            // logged and returned as an Error result carrying the exception message.
            try
            {
                (var status_code, var connection, var status_description) = await _connector.CreateClientAsync(context, connection_settings).ConfigureAwait(false);
                // A failed client creation returns its own status code and description unchanged,
                // and no search is attempted.
                if (status_code != StatusCodes.Success)
                {
                    return new Sdk.Service.Actions.Search.SearchNodesResult(status_code, status_description);
                }

                long parent_group_id = 0;
                var parent_group_id_string = search_settings[PARENT_GROUP_ID].Value;
                // Empty or null leaves the id at 0; "123" parses to 123; "abc" or a value too
                // large for a long fails TryParse and ends the search with an error.
                if (!string.IsNullOrEmpty(parent_group_id_string) &&
                    !long.TryParse(parent_group_id_string, out parent_group_id))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Parent group id is not valid: Value={parent_group_id_string}");
                    return new Sdk.Service.Actions.Search.SearchNodesResult(StatusCodes.Error, $"Parent group id is not valid: Value={parent_group_id_string}");
                }

                MemberSearchTypes type;
                // Maps the offered type ids onto MemberSearchTypes; any other id, such as a type
                // that was disabled after it was offered, is rejected with an error.
                switch (search_query.TypeId)
                {
                    case SearchTypeIds.GROUPS:
                        type = MemberSearchTypes.Group;
                        break;
                    case SearchTypeIds.USERS:
                        type = MemberSearchTypes.User;
                        break;
                    default:
                        context.LogDebugMessage(LogLevel.Error, $"Search type '{search_query.TypeId}' is not supported.");
                        return new Sdk.Service.Actions.Search.SearchNodesResult(StatusCodes.Error, $"Search type '{search_query.TypeId}' is not supported.");
                }

                MemberSearchColumns column;
                string search_for;
                // With no filters, the search uses the Name column with an empty search string.
                if (!search_query.Filters.Any())
                {
                    column = MemberSearchColumns.Name;
                    search_for = "";
                }
                else if (search_query.Filters.Count() == 1)
                {
                    // Only the field id and value of the single filter are read; its operator is
                    // not examined.
                    var filter = search_query.Filters.First();
                    search_for = filter.Value;

                    // FullName maps to Name, FirstName to FirstName, LastName to LastName and
                    // EmailAddress to MailAddress; an unknown field id ends the search with an
                    // error.
                    switch (filter.FieldId)
                    {
                        case SearchFieldIds.FULL_NAME:
                            column = MemberSearchColumns.Name;
                            break;
                        case SearchFieldIds.FIRST_NAME:
                            column = MemberSearchColumns.FirstName;
                            break;
                        case SearchFieldIds.LAST_NAME:
                            column = MemberSearchColumns.LastName;
                            break;
                        case SearchFieldIds.EMAIL_ADDRESS:
                            column = MemberSearchColumns.MailAddress;
                            break;
                        default:
                            context.LogDebugMessage(LogLevel.Error, $"Search field '{filter.FieldId}' is not supported.");
                            return new Sdk.Service.Actions.Search.SearchNodesResult(StatusCodes.Error, $"Search field '{filter.FieldId}' is not supported.");
                    }
                }
                else
                {
                    // Two or more filters, for example a first name together with a last name, are
                    // rejected rather than combined.
                    context.LogDebugMessage(LogLevel.Error, "Only a single search condition is allowed.");
                    return new Sdk.Service.Actions.Search.SearchNodesResult(StatusCodes.Error, "Only a single search condition is allowed.");
                }

                context.LogDebugMessage(LogLevel.Trace, $"Searching members: ParentGroupId='{parent_group_id}' Type='{type}' Comlumn='{column}' StartsWith='{search_for}'");
                // Sends the parsed parent group id (0 when the setting is empty), the member type,
                // the column and the search text to the client.
                var member_result = await connection.Instance.SearchMembersAsync(parent_group_id, type, column, search_for).ConfigureAwait(false);
                // A failed member search passes the client's status code and error message
                // straight through.
                if (!member_result.Success)
                {
                    return new Sdk.Service.Actions.Search.SearchNodesResult(member_result.StatusCode, member_result.ErrorMessage);
                }

                // Convert to nodes
                var node_properties = GetDisplayProperties();
                // Converts every returned member into a node; ToList materialises the sequence
                // before it goes into the result.
                var nodes = member_result.Value.Select(ConvertMemberInfoToSearchNode).ToList();
                return new Sdk.Service.Actions.Search.SearchNodesResult(
                    StatusCodes.Success,
                    node_properties,
                    nodes);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new Sdk.Service.Actions.Search.SearchNodesResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// Gets the node properties supported by the node type.
        /// </summary>
        /// <returns></returns>
        private static IEnumerable<Sdk.Service.Actions.NodeProperty> GetDisplayProperties()
        {
            // These property keys must match the dictionary keys set in
            // ConvertMemberInfoToSearchNode, since the nodes' property values are looked up
            // against these definitions; Id and GroupId are declared as integers and the rest as
            // strings.
            return new List<Sdk.Service.Actions.NodeProperty>()
            {
                new Sdk.Service.Actions.NodeProperty("Id", "Id", Sdk.Service.Actions.NodePropertyTypes.Integer),
                new Sdk.Service.Actions.NodeProperty("GroupId", "GroupId", Sdk.Service.Actions.NodePropertyTypes.Integer),
                new Sdk.Service.Actions.NodeProperty("UserName", "User Name", Sdk.Service.Actions.NodePropertyTypes.String),
                new Sdk.Service.Actions.NodeProperty("FirstName", "First Name", Sdk.Service.Actions.NodePropertyTypes.String),
                new Sdk.Service.Actions.NodeProperty("LastName", "Last Name", Sdk.Service.Actions.NodePropertyTypes.String),
                new Sdk.Service.Actions.NodeProperty("Department", "Department", Sdk.Service.Actions.NodePropertyTypes.String),
                new Sdk.Service.Actions.NodeProperty("Email", "Email", Sdk.Service.Actions.NodePropertyTypes.String)
            };
        }

        /// <summary>
        /// Converts the member info to a search node.
        /// </summary>
        /// <param name="member">The member info.</param>
        /// <returns></returns>
        private static Sdk.Service.Actions.Search.SearchNode ConvertMemberInfoToSearchNode(MemberInfo member)
        {
            // The node id is the member ID as text and the display name is UserName; IsGroup sets
            // IsContainer, so group results are flagged as containers while user results are not.
            // Each property value is the matching member field, with both numeric ids converted to
            // strings.
            return new Sdk.Service.Actions.Search.SearchNode
            {
                Id = member.ID.ToString(),
                IsContainer = member.IsGroup,
                Name = member.UserName,
                Properties = new Dictionary<string, string>
                {
                    { "Id", member.ID.ToString() },
                    { "GroupId", member.GroupID.ToString() },
                    { "UserName", member.UserName },
                    { "FirstName", member.FirstName },
                    { "LastName", member.LastName },
                    { "Department", member.Department },
                    { "Email", member.Email },
                },
            };
        }
    }
}
