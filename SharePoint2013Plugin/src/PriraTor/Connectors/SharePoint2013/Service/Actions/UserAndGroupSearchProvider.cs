/*
 * Provides a search action that looks up SharePoint users, groups or both, driven by four search
 * settings. SettingDefinitions declares those settings. GetSearchTypesAsync checks the chosen
 * search type and exposes it as a single search type whose only field is "Name". SearchNodesAsync
 * opens a connection through the connector given to the constructor and falls back to a site URL
 * when no parent id is given. It then runs a people search with flags chosen by the type id and
 * maps each member to a leaf search node.
 */
using PriraTor.Connectors.SharePoint2013.Library;
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Service.Actions.Search;

namespace PriraTor.Connectors.SharePoint2013.Service.Actions
{
    [ActionDescriptor(
        "UserAndGroup",
        "User and Group",
        Description = "Search for a user or group.")]
    class UserAndGroupSearchProvider : ISearch
    {
        private const string SEARCH_TYPE = "SearchType";
        private const string SITE_URL = "SiteUrl";
        private const string MAX_RESULTS = "MaxResults";
        private const string USER_GROUP = "UserGroup";
        private const string GROUPS = "Groups";
        private const string USERS = "Users";
        private const string USERS_AND_GROUPS = "Users and Groups";
        /// <summary>
        /// Connector used to open a new connection on every SearchNodesAsync call; no connection is
        /// kept between calls.
        /// </summary>
        private readonly Connector _connectionManager;

        /// <summary>
        /// Options for the Search Type list setting. The same three strings are checked in
        /// GetSearchTypesAsync and matched by the switch in SearchNodesAsync, so adding or renaming
        /// one means changing all three places.
        /// </summary>
        readonly string[] SEARCH_TYPES = new[] { GROUPS, USERS, USERS_AND_GROUPS};

        public UserAndGroupSearchProvider(Connector connection_manager)
        {
            _connectionManager = connection_manager;
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            // Defaults to searching both users and groups.
            search_settings.AddListSetting(
                    SEARCH_TYPE,
                    "Search Type",
                    "The type of objects to search for",
                    USERS_AND_GROUPS,
                    SEARCH_TYPES);

            search_settings.AddTextSetting(
                        SITE_URL,
                        "Site Url",
                        "The site or library url to search in",
                        TextBoxValidations.None,
                        "");

            search_settings.AddTextSetting(
                        USER_GROUP,
                        "User Group",
                        "Use this to limit the Person lookup to people within the specified group, or leave blank to lookup all users",
                        TextBoxValidations.None,
                        "");

            // Validated as an integer in the settings UI; its default of 200 is also the fallback
            // passed to ValueAsInt32 in SearchNodesAsync.
            search_settings.AddTextSetting(
                        MAX_RESULTS,
                        "Max Results",
                        "Specify the maximum number of results that search can return",
                        TextBoxValidations.Integer,
                        "200");
            // Always reports success; nothing here can fail on its own terms.
            return true;

        }

        public async Task<GetSearchTypesResult> GetSearchTypesAsync(
                IContext context,
                ISettings connection_settings,
                ClientAuthorisation client_authorisation,
                ISettings search_settings,
                CancellationToken cancellation_token)
        {
            try
            {
                // The null-conditional makes a missing setting yield null, which fails the check
                // below and returns an error instead of throwing.
                var search_type_id = search_settings[SEARCH_TYPE]?.Value;
                if (search_type_id != GROUPS && search_type_id != USERS && search_type_id!=USERS_AND_GROUPS)
                {
                    context.LogDebugMessage(LogLevel.Error, $"Invalid search type '{search_type_id}'");
                    return new GetSearchTypesResult(StatusCodes.Error, $"Invalid search type '{search_type_id}'");
                }

                // Only one field is offered, a "Name" field with Contains, because
                // SearchNodesAsync reads just the first filter's value as the search text.
                var search_fields = new List<SearchField>();
                search_fields.Add(new SearchField("Name", "Name", new[] { FilterOperators.Contains }, ""));
                // The selected option string is used as both id and display name, so "Users and
                // Groups" becomes the type id that the switch later matches.
                var search_type = new SearchType(search_type_id, search_type_id, search_fields);
                return new GetSearchTypesResult(StatusCodes.Success, new[] { search_type });
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Warning, e);
                return new GetSearchTypesResult(StatusCodes.Error, e.Message);
            }
        }

        public async Task<SearchNodesResult> SearchNodesAsync(
                IContext context,
                ISettings connection_settings,
                ClientAuthorisation client_authorisation,
                ISettings search_settings,
                SearchQuery search_query,
                string parent_id,
                CancellationToken cancellation_token)
        {
            try
            {
                // The connection is disposed when this block ends, on every return path.
                using (var connection = _connectionManager.CreateConnection(context, connection_settings))
                {
                    // An empty parent id is replaced by the Site Url setting or the connection's
                    // own site URL; see GetRootNodeIdIfBlank.
                    parent_id = GetRootNodeIdIfBlank(context, connection, search_settings, parent_id);

                    // Passed to the searcher so the lookup can be limited to one group; the
                    // setting defaults to an empty string.
                    var user_group = search_settings[USER_GROUP].Value;
                    var max_results = search_settings[MAX_RESULTS].ValueAsInt32(200);


                    // The three cases differ only in the two boolean flags passed to
                    // CreatePeopleSearcher: (true, false) for Users, (false, true) for Groups, and
                    // (true, true) for both.
                    switch (search_query.TypeId)
                    {
                        case USERS:
                            {
                                // These property definitions describe the columns whose keys
                                // ConvertToSearchNode fills in, so the names must stay in step.
                                var properties = new List<NodeProperty>();
                                properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Key", "Key", NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));

                                using (var people_searcher = connection.CreatePeopleSearcher(parent_id, true, false, user_group))
                                {
                                    // The first filter's value is the search text and max_results
                                    // caps the number of results. Each member is converted with
                                    // the same searcher, which resolves the node id.
                                    var search_results = people_searcher.Search(search_query.Filters.FirstOrDefault().Value, max_results).Select(
                                            item => {
                                                return ConvertToSearchNode(people_searcher, item);
                                            });

                                    return new SearchNodesResult(StatusCodes.Success, properties, search_results);
                                }
                            }
                        case GROUPS:
                            {
                                var properties = new List<NodeProperty>();
                                properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Key", "Key", NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));

                                using (var people_searcher = connection.CreatePeopleSearcher(parent_id, false, true, user_group))
                                {
                                    var search_results = people_searcher.Search(search_query.Filters.FirstOrDefault().Value, max_results).Select(
                                            item => {
                                                return ConvertToSearchNode(people_searcher, item);
                                            });

                                    return new SearchNodesResult(StatusCodes.Success, properties, search_results);
                                }
                            }

                        case USERS_AND_GROUPS:
                            {
                                var properties = new List<NodeProperty>();
                                properties.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Key", "Key", NodePropertyTypes.String));
                                properties.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));

                                using (var people_searcher = connection.CreatePeopleSearcher(parent_id, true, true, user_group))
                                {
                                    var search_results = people_searcher.Search(search_query.Filters.FirstOrDefault().Value, max_results).Select(
                                            item => {
                                                return ConvertToSearchNode(people_searcher, item);
                                            });

                                    return new SearchNodesResult(StatusCodes.Success, properties, search_results);
                                }
                            }

                        // Any type id other than the three known strings gives an error result
                        // rather than an exception.
                        default:
                            return new SearchNodesResult(StatusCodes.Error, $"Search type '{search_query.TypeId }' is not supported");
                    }
                }
            }
            catch (ConnectionException ex)
            {
                // Connection failures keep their own status code and message and are not logged
                // here. All other exceptions are logged as warnings and reported as a general
                // error.
                return new SearchNodesResult(ex.StatusCode, ex.Message);
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Warning, e);
                return new SearchNodesResult(StatusCodes.Error, e.Message);
            }
        }

        /// <summary>
        /// Chooses the parent id in order of precedence: a non-empty node_id first, then a
        /// non-empty Site Url setting, then the client's SiteUrl. For example, with node_id "" and
        /// Site Url "", the result is client.SiteUrl.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings search_settings, string node_id)
        {
            if (string.IsNullOrEmpty(node_id))
            {
                if (!string.IsNullOrEmpty(search_settings[SITE_URL].Value))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Using browse site url as parent id");
                    node_id = search_settings[SITE_URL].Value;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Trace, "Using connection site url as node id");
                    node_id = client.SiteUrl;
                }
            }

            return node_id;
        }

        /// <summary>
        /// Builds one result row from a member. The node id is the searcher's field value for the
        /// member's login key, while the raw key is kept in the "Key" property.
        /// </summary>
        private static SearchNode ConvertToSearchNode(PeopleSearcher people_searcher, MemberInfo member_info)
        {
            SearchNode search_node = new SearchNode();
            search_node.Id = people_searcher.GetFieldValueForLoginName(member_info.Key);
            search_node.Name = member_info.DisplayText;
            // Members are leaves, so the search UI cannot browse into them.
            search_node.IsContainer = false;
            search_node.HasChildren = false;
            // The keys added here must match the NodeProperty names declared in SearchNodesAsync
            // for the values to line up with their columns.
            search_node.Properties = new Dictionary<string, string>();
            search_node.Properties.Add("Name", member_info.DisplayText);
            search_node.Properties.Add("Key", member_info.Key);
            search_node.Properties.Add("Description", member_info.Description);
            return search_node;
        }
    }
}
