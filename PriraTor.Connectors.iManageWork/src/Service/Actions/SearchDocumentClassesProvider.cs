/*
 * Provides a search action that lists document classes, or the sub classes of a named parent
 * class, as flat, childless search nodes. Settings declares one parent-name setting and reads it
 * back, on top of the shared base settings. SearchNodesAsync loads Settings and creates a client
 * capped at MaxResults. It sends the first filter value as the query, chooses an empty or given
 * parent name, and maps each returned class to a node ordered by description. Exceptions are
 * caught and returned as a SearchNodesResult; API errors keep their mapped status code.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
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
    [ActionDescriptor("DocumentClass", "Search Document Classes", Description = "Search for document classes.")]
    class SearchDocumentClassesProvider : SearchBaseProvider, ISearch
    {
        #region Properties

        /// <summary>
        /// Holds the optional parent class name for one search call. Load must run first; until
        /// then the property is null.
        /// </summary>
        class Settings : BaseSettings
        {
            #region Consts

            /// <summary>
            /// This key is used by both Load and SettingDefinitions, so changing it in one place
            /// only would leave the setting unread.
            /// </summary>
            public const string PARENT_DOCUMENT_CLASS_NAME = "ParentDocumentClassName";

            #endregion

            #region Properties

            public string ParentDocumentClassName { get; private set; }

            #endregion
            #region Methods

            public void Load(ISettings action_settings)
            {
                base.BaseLoad(action_settings);

                // The value may be null or blank; SearchNodesAsync treats both as having no
                // parent.
                this.ParentDocumentClassName = action_settings[PARENT_DOCUMENT_CLASS_NAME].Value;
            }

            public static bool SettingDefinitions(IContext context, ISettings search_settings)
            {
                // Blank by default, so a new action lists classes without a parent restriction.
                search_settings.AddTextSetting(PARENT_DOCUMENT_CLASS_NAME, "Parent document class name", "Enter the name of the parent class to get sub classes, or leave blank", TextBoxValidations.None, "");

                // The parent-name setting is added first; the base settings follow, and their
                // result is returned.
                return BaseSettings.BaseSettingDefinitions(context, search_settings);
            }

            #endregion
        }

        #endregion
        #region Constructor

        public SearchDocumentClassesProvider(Connector connector) : base(connector)
        {
        }

        #endregion
        #region Methods

        public override bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            return Settings.SettingDefinitions(context, search_settings);
        }

        /// <summary>
        /// Offers a single Name field with Equals only. SearchNodesAsync ignores the field id and
        /// uses only the first filter's value.
        /// </summary>
        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            SearchType search_type = new SearchType("Document Classes", "Document Classes", null);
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
                // MaxResults from the base settings limits the client, so a large class list may
                // come back truncated.
                StatusCodes status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out client, out client_message, max_results: settings.MaxResults);
                if (status_code != StatusCodes.Success)
                {
                    return new SearchNodesResult(status_code, client_message);
                }

                // With no filters, Query is null; with several, only the first filter's value is
                // sent.
                ClassesQueryParams queryParams = new ClassesQueryParams
                {
                    Query = search_query.Filters.FirstOrDefault()?.Value,
                };

                IEnumerable<Class> document_classes;
                // Both branches call SearchClassesAsync. The split makes sure a null parent name
                // is sent as "" rather than null, while a non-empty name is passed through as it
                // is.
                if (string.IsNullOrEmpty(settings.ParentDocumentClassName) == true)
                {
                    var rawDocumentClasses = await client.SearchClassesAsync(queryParams, "").ConfigureAwait(false);
                    document_classes = rawDocumentClasses.Data;
                }
                else
                {
                    var rawDocumentClasses = await client.SearchClassesAsync(queryParams, settings.ParentDocumentClassName).ConfigureAwait(false);
                    document_classes = rawDocumentClasses.Data;
                }

                List<NodeProperty> properties = new List<NodeProperty>();
                properties.Add(new NodeProperty("Id", "Id", NodePropertyTypes.String));
                properties.Add(new NodeProperty("Description", "Description", NodePropertyTypes.String));
                // Classes are ordered by Description, which also becomes the node name. The Id and
                // Description keys must match the NodeProperty ids above. The LINQ query is
                // deferred until the result is enumerated.
                var search_nodes = document_classes.NonNull().OrderBy(document_class => document_class.Description).Select(document_class => new SearchNode
                {
                    Id = document_class.Id,
                    IsContainer = false,
                    Name = document_class.Description,
                    HasChildren = false,
                    Properties = new Dictionary<string, string>
                {
                    { "Id", document_class.Id },
                    { "Description", document_class.Description }
                }
                });

                return new SearchNodesResult(StatusCodes.Success, properties, search_nodes);
            }
            catch (ApiException e)
            {
                // API failures keep the status code that GetServiceStatusCode maps from the
                // exception.
                context.LogException(LogLevel.Error, e, true);
                return new SearchNodesResult(e.GetServiceStatusCode(), e.Message);
            }
            catch (Exception e)
            {
                // Any other exception, such as one raised while loading settings, becomes a
                // generic Error result.
                context.LogException(LogLevel.Error, e, false);
                return new SearchNodesResult(StatusCodes.Error, e.Message);
            }
        }

        #endregion
    }
}
