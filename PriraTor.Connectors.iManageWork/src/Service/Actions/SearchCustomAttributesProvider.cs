/*
 * Provides a search action that lists the values of one numbered custom attribute as flat,
 * childless search nodes, optionally narrowed by a parent attribute name. Settings declares two
 * action setting keys for configuration and reads them back, on top of the shared base settings.
 * SearchNodesAsync loads Settings, creates a client capped at MaxResults, rejects a non-positive
 * attribute number, sends the first filter value as the query, and maps each returned attribute to
 * a node sorted by description. Exceptions are caught and returned as a SearchNodesResult; API
 * errors keep their mapped status code.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
    [ActionDescriptor("CustomAttribute", "Search Custom Attributes", Description = "Search for custom attributes.")]
    class SearchCustomAttributesProvider : SearchBaseProvider, ISearch
    {
        #region Properties

        /// <summary>
        /// Holds the attribute number and the parent name for one search call. Load must run before
        /// the properties are read; otherwise CustomAttributeNumber stays 0, which SearchNodesAsync
        /// rejects.
        /// </summary>
        class Settings : BaseSettings
        {
            #region Consts

            /// <summary>
            /// These keys are used by both Load and SettingDefinitions, so a key changed in only
            /// one of them would leave the setting unread.
            /// </summary>
            const string CUSTOM_ATTRIBUTE_NUMBER = "CustomAttributeNumber";
            const string PARENT_CUSTOM_ATTRIBUTE_NAME = "ParentCustomAttributeName";

            #endregion

            #region Properties

            public int CustomAttributeNumber { get; private set; }
            public string ParentCustomAttributeName { get; private set; }

            #endregion
            #region Methods

            public void Load(ISettings action_settings)
            {
                base.BaseLoad(action_settings);

                // A missing value falls back to -1, which the later `<= 0` check turns into an
                // error result instead of a request. The configuration hint says 1 to 30, but only
                // the lower bound is checked in this file.
                this.CustomAttributeNumber = action_settings[CUSTOM_ATTRIBUTE_NUMBER].ValueAsInt32(-1);
                // A blank value is passed to the client unchanged as the parent name.
                this.ParentCustomAttributeName = action_settings[PARENT_CUSTOM_ATTRIBUTE_NAME].Value;
            }

            public static bool SettingDefinitions(IContext context, ISettings search_settings)
            {
                // The default of "1" makes a newly added action usable without editing, and the
                // Integer validation keeps the value parseable by Load.
                search_settings.AddTextSetting(CUSTOM_ATTRIBUTE_NUMBER, "Custom attribute number", "Specify the custom attribute, between 1 and 30, to lookup", TextBoxValidations.Integer, "1");
                search_settings.AddTextSetting(PARENT_CUSTOM_ATTRIBUTE_NAME, "Restrict view using parent attribute name", "Filter customer attributes by parent value, or leave blank", TextBoxValidations.None, "");

                // These two settings are added first; the base settings follow, and their result
                // is returned.
                return BaseSettings.BaseSettingDefinitions(context, search_settings);
            }
            #endregion
        }

        #endregion
        #region Constructor

        public SearchCustomAttributesProvider(Connector connector) : base(connector)
        {
        }

        #endregion
        #region Methods

        public override bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            return SearchCustomAttributesProvider.Settings.SettingDefinitions(context, search_settings);
        }

        /// <summary>
        /// Offers a single Name field with Equals only. SearchNodesAsync does not check the field
        /// id; it reads only the first filter's value.
        /// </summary>
        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            SearchType search_type = new SearchType("Custom Attributes", "Custom Attributes", null);
            search_type.Fields.Add(new SearchField("Name", "Name", new[] { FilterOperators.Equals }));

            return new GetSearchTypesResult(StatusCodes.Success, new[] { search_type });
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            try
            {
                Settings settings = new Settings();
                settings.Load(search_settings);


                IRestClient client;
                string client_message;
                // The client is created before the attribute number is checked, so a connection or
                // authorisation failure is reported ahead of a bad setting.
                StatusCodes status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out client, out client_message, max_results: settings.MaxResults);
                if (status_code != StatusCodes.Success)
                {
                    return new SearchNodesResult(status_code, client_message);
                }

                // Example: with the setting absent, Load yields -1, so a warning is logged and an
                // Error result is returned without calling the service. A value of 0 takes the
                // same path.
                if (settings.CustomAttributeNumber <= 0)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Custom attribute number is required to lookup custom attributes");
                    return new SearchNodesResult(StatusCodes.Error, "Custom attribute number is required to lookup custom attributes");
                }

                // Only the first filter is used; with no filters, Query is null.
                CustomsQueryParams queryParams = new CustomsQueryParams
                {
                   Query = search_query.Filters.FirstOrDefault()?.Value
                };
                var rawCustomAttributes = await client.SearchCustomAttributesAsync(settings.CustomAttributeNumber, queryParams, settings.ParentCustomAttributeName).ConfigureAwait(false);
                var customAttributes = rawCustomAttributes.Data;

                List<NodeProperty> properties = new List<NodeProperty>();
                properties.Add(new NodeProperty("Id", "Id", NodePropertyTypes.String));
                properties.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));
                // Nodes are ordered by Description, and that same value becomes the node name. The
                // dictionary keys must match the NodeProperty ids declared just above. The query
                // is deferred, so it runs when the result is enumerated.
                var search_nodes = customAttributes.NonNull().OrderBy(attribute => attribute.Description).Select(attribute => new SearchNode
                {
                    Id = attribute.Id,
                    IsContainer = false,
                    Name = attribute.Description,
                    HasChildren = false,
                    Properties = new Dictionary<string, string>
                {
                    { "Id", attribute.Id },
                    { "Description", attribute.Description }
                }
                });

                return new SearchNodesResult(StatusCodes.Success, properties, search_nodes);
            }
            catch (ApiException e)
            {
                // API failures are converted to the service status code that GetServiceStatusCode
                // gives.
                context.LogException(LogLevel.Error, e, true);
                return new SearchNodesResult(e.GetServiceStatusCode(), e.Message);
            }
            catch (Exception e)
            {
                // Any other exception becomes a generic Error result carrying the exception
                // message.
                context.LogException(LogLevel.Error, e, false);
                return new SearchNodesResult(StatusCodes.Error, e.Message);
            }
        }

        #endregion
    }
}
