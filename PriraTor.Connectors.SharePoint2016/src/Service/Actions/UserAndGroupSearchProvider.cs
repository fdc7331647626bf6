/*
 * Provides SharePoint user and group lookup as a search action named UserAndGroup. The host reads
 * the settings declared by SettingDefinitions, then calls GetSearchTypesAsync. That method
 * publishes a single search type whose id is the chosen Search Type value and whose only field is
 * Name, with a StartsWith filter. SearchNodesAsync later switches on that id, opens a connection
 * through the Connector, and works out which site to search. It runs a PeopleSearcher with the
 * first filter's value and turns each match into a leaf SearchNode. Failures come back as result
 * objects with an error status instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.SharePoint2016.Library;

namespace PriraTor.Connectors.SharePoint2016.Service.Actions
{
    [ActionDescriptor("UserAndGroup", "User and Group", Description = "Search for a user or group.")]
    internal class UserAndGroupSearchProvider : ISearch
    {
        private const string SEARCH_TYPE = "SearchType";
        private const string SITE_URL = "SiteUrl";
        private const string MAX_RESULTS = "MaxResults";
        private const string USER_GROUP = "UserGroup";
        private const string GROUPS = "Groups";
        private const string USERS = "Users";
        private const string USERS_AND_GROUPS = "Users and Groups";

        /// <summary>
        /// Choices offered for the Search Type list setting. SearchNodesAsync handles exactly these
        /// three ids and reports any other as unsupported.
        /// </summary>
        private readonly String[] SEARCH_TYPES = { GROUPS, USERS, USERS_AND_GROUPS };

        /// <summary>
        /// Factory for SharePoint connections. Each SearchNodesAsync call creates its own client
        /// and disposes of it before returning.
        /// </summary>
        private readonly Connector _connectionManager;

        public UserAndGroupSearchProvider(Connector connection_manager)
        {
            _connectionManager = connection_manager;
        }

        /// <summary>
        /// Users and Groups is the default search type. Max Results is validated as an integer with
        /// a default of 200, the same value SearchNodesAsync supplies when reading it.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            search_settings.AddListSetting(SEARCH_TYPE, "Search Type", "The type of objects to search for", USERS_AND_GROUPS, SEARCH_TYPES);
            search_settings.AddTextSetting(SITE_URL, "Site Url", "The site or library url to search in", TextBoxValidations.None, "");
            search_settings.AddTextSetting(USER_GROUP, "User Group", "Use this to limit the Person lookup to people within the specified group, or leave blank to lookup all users", TextBoxValidations.None, "");
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");
            return true;
        }

        public async Task<GetSearchTypesResult> GetSearchTypesAsync(
                            IContext context,
                            ISettings connection_settings,
                            Authorisation.ClientAuthorisation client_authorisation,
                            ISettings search_settings,
                            CancellationToken cancellation_token)
        {
            GetSearchTypesResult results = null;
            try
            {
                // The null-conditional read gives null when the indexer returns null, and that
                // null then falls into the invalid-type branch below.
                var search_type = search_settings[SEARCH_TYPE]?.Value;

                if (search_type == USERS_AND_GROUPS || search_type == USERS || search_type == GROUPS)
                {
                    // Name is the single searchable field and only StartsWith is offered, so
                    // SearchNodesAsync reads just the first filter.
                    var name_field = new SearchField("Name", "Name", new FilterOperators[] { FilterOperators.StartsWith }, "");
                    var fields = new List<SearchField>();
                    fields.Add(name_field);

                    // Id and display name both equal the setting text, for example "Groups". That
                    // text is the TypeId later matched in SearchNodesAsync.
                    var search_type_entry = new SearchType(search_type, search_type, fields);

                    results = new GetSearchTypesResult(StatusCodes.Success, new SearchType[] { search_type_entry });
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Invalid search type '{ search_type }'");
                    results = new GetSearchTypesResult(StatusCodes.Error, $"Invalid search type '{ search_type }'");
                }
            }
            catch (Exception ex)
            {
                context.LogException(ex);
                // Unexpected errors are logged and turned into an Error result, so the method
                // returns a value instead of throwing.
                results = new GetSearchTypesResult(StatusCodes.Error, ex.Message);
            }

            return results;
        }


        /// <summary>
        /// Picks the site to search. A non-empty node_id wins, then the Site Url search setting,
        /// then the connection's own SiteUrl. For example, a null node_id with a blank Site Url
        /// gives client.SiteUrl.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, SharePointClient client, ISettings search_settings, string node_id)
        {
            if (String.IsNullOrEmpty(node_id))
            {
                if (!String.IsNullOrEmpty(search_settings[SITE_URL].Value))
                {
                    context.LogDebugMessage("Using browse site url as parent id");
                    node_id = search_settings[SITE_URL].Value;
                }
                else
                {
                    context.LogDebugMessage("Using connection site url as node id");
                    node_id = client.SiteUrl;
                }
            }

            return node_id;
        }

        public async Task<SearchNodesResult> SearchNodesAsync(
            IContext context,
            ISettings connection_settings,
            Authorisation.ClientAuthorisation client_authorisation,
            ISettings search_settings,
            SearchQuery search_query,
            string parent_id,
            CancellationToken cancellation_token)
        {
            SearchNodesResult results = null;

            try
            {
                using (var client = _connectionManager.CreateConnection(context, connection_settings))
                {
                    // Resolved before the switch so all three cases search the same site.
                    parent_id = GetRootNodeIdIfBlank(context, client, search_settings, parent_id);
                    String user_group = search_settings[USER_GROUP].Value;
                    // 200 is supplied as the default, matching the default declared for Max
                    // Results in SettingDefinitions.
                    Int32 max_results = search_settings[MAX_RESULTS].ValueAsInt32(200);

                    // TypeId is the id issued by GetSearchTypesAsync. The three cases differ only
                    // in the two flags passed to CreatePeopleSearcher: (true, false) here, (false,
                    // true) for Groups and (true, true) for Users and Groups.
                    switch (search_query.TypeId)
                    {
                        case USERS:
                            {
                                // These three string properties line up with the keys
                                // ConvertToSearchNode writes into each node.
                                List<NodeProperty> property_metadata = new List<NodeProperty>();
                                property_metadata.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                property_metadata.Add(new NodeProperty("Key", "Key", NodePropertyTypes.String));
                                property_metadata.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));

                                using (var people_searcher = client.CreatePeopleSearcher(parent_id, true, false, user_group))
                                {
                                    // Only the first filter's value is used as the search text,
                                    // capped at max_results. With no filters, FirstOrDefault
                                    // returns null, and the resulting exception is reported
                                    // through the general catch.
                                    var search_nodes = people_searcher.Search(search_query.Filters.FirstOrDefault().Value, max_results).Select(item => ConvertToSearchNode(people_searcher, item));

                                    results = new SearchNodesResult(StatusCodes.Success, property_metadata, search_nodes);
                                }
                            }
                            break;

                        case GROUPS:
                            {
                                List<NodeProperty> property_metadata = new List<NodeProperty>();
                                property_metadata.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                property_metadata.Add(new NodeProperty("Key", "Key", NodePropertyTypes.String));
                                property_metadata.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));

                                // Groups only: the two flags are reversed relative to the Users
                                // case.
                                using (var people_searcher = client.CreatePeopleSearcher(parent_id, false, true, user_group))
                                {
                                    var search_nodes = people_searcher.Search(search_query.Filters.FirstOrDefault().Value, max_results).Select(item => ConvertToSearchNode(people_searcher, item));

                                    results = new SearchNodesResult(StatusCodes.Success, property_metadata, search_nodes);
                                }
                            }
                            break;

                        case USERS_AND_GROUPS:
                            {
                                List<NodeProperty> property_metadata = new List<NodeProperty>();
                                property_metadata.Add(new NodeProperty("Name", "Name", NodePropertyTypes.String));
                                property_metadata.Add(new NodeProperty("Key", "Key", NodePropertyTypes.String));
                                property_metadata.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));

                                // Both flags are set, so users and groups come back in one result
                                // list.
                                using (var people_searcher = client.CreatePeopleSearcher(parent_id, true, true, user_group))
                                {
                                    var search_nodes = people_searcher.Search(search_query.Filters.FirstOrDefault().Value, max_results).Select(item => ConvertToSearchNode(people_searcher, item));

                                    results = new SearchNodesResult(StatusCodes.Success, property_metadata, search_nodes);
                                }
                            }
                            break;


                        // Any TypeId outside the three constants is returned as an error rather
                        // than thrown.
                        default:
                            results = new SearchNodesResult(StatusCodes.Error, $"Search type '{search_query.TypeId}' is not supported");
                            break;
                    }
                }
            }
            catch (ConnectionException ce)
            {
                // Connection failures keep the status code carried by the exception and are not
                // logged, unlike the general catch below.
                results = new SearchNodesResult(ce.StatusCode, ce.Message);
            }
            catch (Exception ex)
            {
                context.LogException(ex);
                results = new SearchNodesResult(StatusCodes.Error, ex.Message);
            }

            return results;
        }

        /// <summary>
        /// Maps one PeopleSearcher match to a leaf node that cannot be expanded, filling the same
        /// three properties declared in SearchNodesAsync.
        /// </summary>
        private static SearchNode ConvertToSearchNode(PeopleSearcher people_searcher, MemberInfo member_info)
        {
            SearchNode search_node = new SearchNode();
            // The node id is the value the searcher derives from the login key, not the raw key.
            // The raw key is still kept in the Key property.
            search_node.Id = people_searcher.GetFieldValueForLoginName(member_info.Key);
            search_node.Name = member_info.DisplayText;
            search_node.IsContainer = false;
            search_node.HasChildren = false;
            search_node.Properties = new Dictionary<string, string>();
            search_node.Properties.Add("Name", member_info.DisplayText);
            search_node.Properties.Add("Key", member_info.Key);
            search_node.Properties.Add("Description", member_info.Description);

            return search_node;
        }
    }
}
