/*
 * Offers a search action over ECM members by name. GetSearchTypesAsync advertises a single search
 * type with one Name field that supports Contains. SearchNodesAsync runs the search. It reads
 * MaxResults from the action settings, opens a connection through the shared CmisConnector, and
 * lists all members when no name is given or searches by name otherwise. It returns the members as
 * flat, childless nodes. The nested Settings class keeps the MaxResults key, its definition and
 * its loading together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using SearchQuery = PriraTor.Connectors.Sdk.Service.Actions.Search.SearchQuery;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    [ActionDescriptorAttribute("UserAndGroup", "Search for Users and Groups", Description = "Search for users and/or groups.")]
    class UserAndGroupSearchProvider : ISearch
    {

        private readonly CmisConnector _connector;
        public UserAndGroupSearchProvider(CmisConnector connector) {
            _connector = connector;
        }

        /// <summary>
        /// Delegates to Settings, so the key defined here is the same one SearchNodesAsync later
        /// loads.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings search_settings) {

            return Settings.AddSettingDefinitions(search_settings);
        }
        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token) {

            // No connection is opened here; the search type is fixed and is built without
            // contacting the server.
            using (IPooledConnection connSS = null) {
                try {
                    // The field id "Name" and the Contains operator describe what may be filtered
                    // on. SearchNodesAsync reads only the first filter's value and does not check
                    // its field or operator.
                    var employeeType = new SearchType("UserAndGroup", "User or Group", null)
                    {
                        Fields =
                        {
                            new SearchField("Name", "Name", new []
                            {
                                FilterOperators.Contains
                            }, null)
                        }
                    };
                 
                    return new GetSearchTypesResult(StatusCodes.Success, new []{ employeeType });

                }

                catch (Exception ex) {
                    context.LogException(LogLevel.Error, ex);
                    return new GetSearchTypesResult(StatusCodes.Error, ex.Message);
                }
            }
        }


        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            IPooledConnection connSS = null;

            try
            {
                // Get the Settings
                var setting = new Settings();
                // Settings are loaded before logging on, so MaxResults is ready for the Take
                // below.
                setting.Load(search_settings);

                if (_connector.CreateConnection(context, connection_settings, out connSS) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new SearchNodesResult(StatusCodes.Error, "Error logging on");
                }
                var t1ecmClient = connSS.Instance;

                // Only the first filter counts. A null filter list, an empty list or a null value
                // all collapse to an empty string, which selects the full member list.
                var strMemberName = search_query.Filters?.FirstOrDefault()?.Value ?? "";

                EcmClientResult<IList<MemberInfo>> memberssearchresult = null;
                if (string.IsNullOrEmpty(strMemberName))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Getting members list");
                    memberssearchresult = t1ecmClient.GetMembers(true);
                } else
                {
                    context.LogDebugMessage(LogLevel.Trace, "Search for members by name: SearchText='" + strMemberName +"'");
                    memberssearchresult = t1ecmClient.FindMembersByName(strMemberName, true);
                }

                if (!memberssearchresult.Success)
                    return new SearchNodesResult(StatusCodes.Error, memberssearchresult.ErrorMessage);

                // Build the Search Results
                var search_results = memberssearchresult.Value.NonNull()
                    .Select((member) =>
                    {
                        // Each member becomes a leaf node that is neither a container nor has
                        // children. Its id and name are repeated in Properties under the keys that
                        // visible_properties declares.
                        return new SearchNode()
                        {
                            HasChildren = false,
                            Id = member.MemberID.ToString(),
                            IsContainer = false,
                            Name = member.MemberName,
                            Properties = new Dictionary<string, string>()
                        {
                            { "Id", member.MemberID.ToString() },
                            { "Name", member.MemberName }
                        }
                        };
                    })
                    .Take(setting.MaxResults)
                    .OrderBy((member) => { return member.Name; })
                    .ToList();

                // Declares the columns shown for each result. The keys match the Properties
                // dictionary built above.
                var visible_properties = new List<NodeProperty>
                {
                    new NodeProperty("Id", "ID", NodePropertyTypes.String),
                    new NodeProperty("Name", "Name", NodePropertyTypes.DocumentContent)
                };

                return new SearchNodesResult(StatusCodes.Success, visible_properties, search_results);

            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                // Releases the connection on every exit path, including the early error returns.
                connSS?.Dispose();
            }
        }
        /// <summary>
        /// Holds the action's configurable values. AddSettingDefinitions and Load must agree on the
        /// key, so both use MAX_RESULTS.
        /// </summary>
        class Settings
        {
            private const string MAX_RESULTS = "MaxResults";

            //! Params from config
            public int MaxResults { get; set; }

            //! Method for defining settings
            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                // Defines MaxResults as an integer-validated text setting with "200" as its
                // default text.
                action_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Maximum size of search results", TextBoxValidations.Integer, "200");
                return true;
            }

            //! Method for loading settings
            public void Load(ISettings action_settings)
            {
                // The stored text is converted to an integer with 200 passed as the fallback,
                // matching the default given in AddSettingDefinitions.
                MaxResults = action_settings[MAX_RESULTS].Value.ForceConvertToInteger(200);
            }

        }
    }
}
