/*
 * Exposes record search to the connector SDK. SettingDefinitions adds two per-search settings, and
 * GetSearchTypesAsync advertises one Record search type with its fields and allowed operators.
 * SearchNodesAsync turns an SDK query into library filters via ConvertToSearchFilter, runs them
 * through a pooled connection's client proxy and maps each returned record to a SearchNode. The
 * field ids published by GetSearchTypesAsync come back as FieldId in the query, and all but
 * TitleWord are passed through unchanged, so renaming a SearchFieldNames value changes the field
 * name sent to the client.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using StatusCodes = PriraTor.Connectors.Sdk.Service.StatusCodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.HPRecordsManager.Common;

namespace PriraTor.Connectors.HPRecordsManager.Service.Actions
{
    [ActionDescriptor("Record", "Search for Records", Description = "Search for records.")]
    internal class RecordSearchProvider : ISearch
    {
        /// <summary>
        /// Setting keys are registered in SettingDefinitions and read back in SearchNodesAsync, so
        /// both places must use the same constant.
        /// </summary>
        private const string RECORD_TYPE_FILTERS = "RecordTypeFilters";
        private const string MAX_RESULTS = "MaxResults";

        private readonly Connector _connector;

        /// <summary>
        /// These are the ids of the published search fields. Except for TitleWord, each id is also
        /// sent to the client as the filter's field name.
        /// </summary>
        private static class SearchFieldNames
        {
            public const string Title = "Title";
            public const string TitleWord = "TitleWord";
            public const string Number = "Number";
            public const string Uri = "URI";
            public const string ExternalId = "ExternalId";
            public const string Barcode = "Barcode";
            public const string DateCreated = "DateCreated";
            public const string DateClosed = "DateClosed";
        }

        public RecordSearchProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            // A blank default means no record-type filter. SearchNodesAsync splits the value on
            // commas.
            search_settings.AddTextSetting(RECORD_TYPE_FILTERS, "Record Type Filters", "Enter the record type filters for this search (i.e. \"Document,Letter\"), or blank to not filter record types", TextBoxValidations.None, "");
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");
            return true;
        }

        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            var record_search = new SearchType("Record", "Record");

            // Each field offers only operators that ConvertToSearchFilter maps: Title and
            // TitleWord allow Contains, and every other field allows Equals only.
            record_search.Fields.Add(new SearchField(SearchFieldNames.Title, "Title", new[] 
            { 
                FilterOperators.Contains 
            }));

            record_search.Fields.Add(new SearchField(SearchFieldNames.TitleWord, "Title Word", new[] 
            {
                FilterOperators.Contains
            }));

            record_search.Fields.Add(new SearchField(SearchFieldNames.Number, "Number", new[] 
            {
                FilterOperators.Equals
            }));

            record_search.Fields.Add(new SearchField(SearchFieldNames.Uri, "URI", new[] 
            {
                FilterOperators.Equals 
            }));

            record_search.Fields.Add(new SearchField(SearchFieldNames.ExternalId, "External Id", new[] 
            {
                FilterOperators.Equals 
            }));

            record_search.Fields.Add(new SearchField(SearchFieldNames.Barcode, "Barcode", new[]
            {
                FilterOperators.Equals
            }));

            record_search.Fields.Add(new SearchField(SearchFieldNames.DateCreated, "Date Created", new[]
            {
                FilterOperators.Equals
            }));

            record_search.Fields.Add(new SearchField(SearchFieldNames.DateClosed, "Date Closed", new[]
            {
                FilterOperators.Equals
            }));

            var search_types = new List<SearchType>();
            search_types.Add(record_search);

            return new GetSearchTypesResult(StatusCodes.Success, search_types);
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            // Create a connection from the settings
            Connection connection;
            string output_msg;
            if (!_connector.GetConnection(context, connection_settings, out connection, out output_msg))
            {
                context.LogDebugMessage(LogLevel.Debug, $"Connect failed - {output_msg}");
                return new SearchNodesResult(StatusCodes.ServiceUnavailable, output_msg);
            }

            try
            {
                var client = connection.ClientProxy;

                // 50 is passed as ValueAsInt32's fallback argument, and the result caps the number
                // of records requested from the client.
                var max_results = search_settings[MAX_RESULTS].ValueAsInt32(50);
                // Only the SDK's And maps to the library's And, and any other operator becomes Or.
                // The single operator is stamped on every filter, so one query cannot mix And and
                // Or between its filters.
                var logical_operator = search_query.Operator == Sdk.Service.Actions.Search.LogicalOperators.And ? Library.LogicalOperators.And : Library.LogicalOperators.Or;
                var search_filters = search_query.Filters.Select((i) =>
                {
                    return ConvertToSearchFilter(i, logical_operator);
                }).ToList();

                // Empty entries are dropped, so "Document,,Letter" gives [Document, Letter] and an
                // empty string gives an empty array. A null value leaves record_types null through
                // the ?. operator.
                var record_types = search_settings[RECORD_TYPE_FILTERS].Value?.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                List<Library.IRecordInfo> search_results;
                var success = client.SearchForRecords(record_types, search_filters, max_results, out search_results, out output_msg);
                // Log messages are flushed after the call whether or not it succeeded, but only if
                // it returned; an exception skips this line and goes straight to the catch.
                ProxyUtil.ProcessLogMessages(context, client);
                if (success)
                {
                    // These column definitions use the same ids as the Properties keys set on each
                    // node below, which is how each value lines up with its column.
                    var node_properties = new List<NodeProperty>(new[] {
                        new NodeProperty("Title", "Title", NodePropertyTypes.String),
                        new NodeProperty("RecordNumber", "Record Number", NodePropertyTypes.String),
                    });

                    var nodes = search_results.Select((record) =>
                    {
                        var search_node = new SearchNode();
                        // The record number becomes the node id, the same value
                        // RecordDownloadProvider passes to GetRecordInfoByNumber, so a search hit
                        // can be downloaded by its id.
                        search_node.Id = record.Number;
                        search_node.Name = record.Title;
                        search_node.IsContainer = record.IsContainer;
                        search_node.Properties = new Dictionary<string, string>();
                        search_node.Properties.Add("Title", record.Title);
                        search_node.Properties.Add("RecordNumber", record.Number);
                        return search_node;
                    });

                    return new SearchNodesResult(StatusCodes.Success, node_properties, nodes);
                }
                else
                {
                    // On failure, the client's output message is returned unchanged with an Error
                    // status.
                    return new SearchNodesResult((StatusCodes.Error), output_msg);
                }
            }
            catch (Exception ex)
            {
                // Unlike the download action, this catch logs the exception before returning its
                // message prefixed with the method name.
                context.LogException(LogLevel.Error, ex);
                return new SearchNodesResult(StatusCodes.Error, $"SearchNodesAsync Ex: {ex.Message}");
            }
            finally
            {
                _connector.ReleaseConnection(context, connection);
            }
        }

        /// <summary>
        /// Builds one library filter per SDK filter, carrying the query-wide logical operator.
        /// TitleWord is rewritten to the Title field with the ContainsWords operator and the raw
        /// value, whatever operator was chosen, while every other field keeps its FieldId.
        /// </summary>
        private static Library.SearchFilter ConvertToSearchFilter(Sdk.Service.Actions.Search.SearchFilter source, Library.LogicalOperators logical_operator)
        {
            var search_filter = new Library.SearchFilter();
            search_filter.LogicalOperator = logical_operator;
            if (source.FieldId == "TitleWord")
            {
                search_filter.Field = "Title";
                search_filter.Operator = "ContainsWords";
                search_filter.Value = source.Value;
            }
            else
            {
                search_filter.Field = source.FieldId;
                // Operators other than Equals and Contains match no case, which leaves Operator
                // and Value unset on the returned filter.
                switch (source.Operator)
                {
                    case FilterOperators.Equals:
                        search_filter.Operator = "Equals";
                        search_filter.Value = source.Value;
                        break;
                    case FilterOperators.Contains:
                        search_filter.Operator = "Contains";
                        // Contains wraps the value in wildcards, so "budget" becomes "*budget*",
                        // and an empty or null value becomes a bare "*".
                        search_filter.Value = string.IsNullOrEmpty(source.Value) ? "*" : $"*{source.Value}*";
                        break;
                }
            }

            return search_filter;
        }

    }
}
