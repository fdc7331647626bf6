/*
 * Translates between the host's index search model and the ECM client's view searches.
 * GetSearchType turns the fields of one view into searchable fields, encoding each field's query
 * name and view level into its id with SearchFieldKey. GetSearchResults reverses that:
 * MakeSearchQuery decodes each filter's field id, checks it against a fresh fetch of the view's
 * fields and builds one condition group, then the client runs it and the returned index tree is
 * flattened into a node list with property columns. Client failures are thrown as exceptions
 * rather than returned as status codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using SearchQuery = PriraTor.Connectors.Sdk.Service.Actions.Search.SearchQuery;
using LogicalOperators = PriraTor.Connectors.Sdk.Service.Actions.Search.LogicalOperators;

namespace PriraTor.Connectors.VelviNix.Ecm.Service
{
    internal class IndexSearchHelper
    {
        /// <summary>
        /// Round-trips a view field's identity through the string id kept for a search field;
        /// QueryName "Title" with ViewLevel 2 serialises to "Title,2".
        /// </summary>
        private class SearchFieldKey
        {
            private const string DELIMITER = ",";

            public string QueryName { get; }
            public int ViewLevel { get; }

            public SearchFieldKey(string query_name, int view_level)
            {
                QueryName = query_name;
                ViewLevel = view_level;
            }

            public string Serialise()
            {
                return $"{QueryName}{DELIMITER}{ViewLevel}";
            }

            public static SearchFieldKey Deserialise(string input)
            {
                if (string.IsNullOrEmpty(input))
                    throw new ArgumentNullException(nameof(input));

                // Splits at the first comma only: "Title,2" gives "Title" and 2, while "a,b,2"
                // gives "a" and "b,2", which fails to parse and throws.
                var parts = input.Split(new[] { DELIMITER }, 2, StringSplitOptions.None);
                if (parts.Length != 2)
                    throw new ArgumentNullException(nameof(input), "Unexpected number of parts in key.");

                var query_name = parts[0];

                if (!int.TryParse(parts[1], out var view_level))
                    throw new ArgumentNullException(nameof(input), "View level component is not a valid number.");
                return new SearchFieldKey(query_name, view_level);
            }
        }

        private readonly ILogger _logger;
        private readonly IEcmClient _client;

        public IndexSearchHelper(ILogger logger, IEcmClient client)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = client ?? throw new ArgumentNullException(nameof(client));
        }

        private IEnumerable<ViewFieldInfo> GetViewFields(string id)
        {
            _logger.LogDebugMessage(LogLevel.Trace, $"Getting search fields for index '{id}'");

            var fields_result = _client.GetViewFields(id);

            // A failed fetch throws with the client's error message, aborting GetSearchType or
            // MakeSearchQuery.
            if (!fields_result.Success)
                throw new Exception(fields_result.ErrorMessage);

            return fields_result.Value.NonNull();
        }

        private static IEnumerable<FilterOperators> SelectFilterOperators(ViewFieldInfo view_field)
        {
            // Text fields allow equality, substring and prefix filters; any other field type
            // offers only Equals.
            if (view_field.FieldType == FieldTypes.FieldText)
                return new[] { FilterOperators.Equals, FilterOperators.Contains, FilterOperators.StartsWith };
            else
                return new[] { FilterOperators.Equals };
        }

        public SearchType GetSearchType(string id, string display_name)
        {
            _logger.LogDebugMessage(LogLevel.Trace, $"Generating search type for EIS: ViewId='{id}'");

            var view_fields = GetViewFields(id);

            var search_fields = new List<SearchField>();
            foreach (var view_field in view_fields)
            {
                var field_id = new SearchFieldKey(view_field.QueryName, view_field.ViewLevel);
                // The serialised key becomes the field id, which MakeSearchQuery later decodes to
                // find this same view field.
                search_fields.Add(new SearchField(field_id.Serialise(), view_field.Caption, SelectFilterOperators(view_field)));
            }

            // The view id doubles as the search type id, so a query's TypeId names the view whose
            // fields are fetched again.
            return new SearchType(id, display_name, search_fields);
        }

        private static string ApplyOperators(FilterOperators filter_operator, string exp)
        {
            // Wraps the value in asterisk wildcards: Contains "abc" gives "*abc*", StartsWith
            // "abc*", EndsWith "*abc"; Equals and unlisted operators return it unchanged.
            switch (filter_operator)
            {
                case FilterOperators.Contains:
                    return "*" + exp + "*";
                case FilterOperators.StartsWith:
                    return exp + "*";
                case FilterOperators.EndsWith:
                    return "*" + exp;
                case FilterOperators.Equals:
                    return exp;
            }
            return exp;
        }

        private static Settings.FieldComparisonTypes PriraTorOperatorToIndexOperator(FilterOperators prirator_operator)
        {
            // Unlisted operators fall through to Default.
            switch (prirator_operator)
            {
                case FilterOperators.Equals:
                    return Settings.FieldComparisonTypes.Equals;
                case FilterOperators.Contains:
                    return Settings.FieldComparisonTypes.Contains;
                case FilterOperators.StartsWith:
                    return Settings.FieldComparisonTypes.Begins;
                case FilterOperators.EndsWith:
                    return Settings.FieldComparisonTypes.Contains;
            }
            return Settings.FieldComparisonTypes.Default;
        }

        private Library.Models.SearchQuery MakeSearchQuery(SearchQuery input_query)
        {
            _logger.LogDebugMessage(LogLevel.Trace, $"Translating search query for ECM: ViewId='{input_query.TypeId}'");

            var view_fields = GetViewFields(input_query.TypeId);

            var conditions = new SearchConditions();
            // Only And and Or are mapped; any other operator leaves the default LogicalOperator of
            // SearchConditions in place.
            switch (input_query.Operator)
            {
                case LogicalOperators.And:
                    conditions.LogicalOperator = Library.Models.LogicalOperators.And;
                    break;
                case LogicalOperators.Or:
                    conditions.LogicalOperator = Library.Models.LogicalOperators.Or;
                    break;
            }

            foreach (var filter in input_query.Filters)
            {
                // Throws if the id is empty, has no comma or has a non-numeric view level.
                var search_field_key = SearchFieldKey.Deserialise(filter.FieldId);
                
                // Find the matching field.
                var view_field = view_fields.FirstOrDefault(field => field.QueryName.Equals(search_field_key.QueryName) && field.ViewLevel == search_field_key.ViewLevel);
                // Query name, compared case-sensitively, and view level must both match, so a
                // filter naming a field the view no longer has fails here.
                if (view_field == null)
                    throw new Exception($"Could not find view field '{filter.FieldId}'.");

                var search_exp = ApplyOperators(filter.Operator, filter.Value);

                // Each condition carries the unmodified filter value as its single value, with the
                // operator given separately through ComparisonOperator.
                conditions.Conditions.Add(new Library.Models.SearchCondition()
                {
                    FieldName = view_field.QueryName,
                    ViewLevel = view_field.ViewLevel,
                    FieldType = view_field.FieldType,
                    ComparisonOperator = PriraTorOperatorToIndexOperator(filter.Operator),
                    Values = new[] { filter.Value }
                });
            }

            // All filters go into one condition group on a single index query named by the view
            // id.
            var index_query = new IndexSearchQuery();
            index_query.IndexName = input_query.TypeId;
            index_query.Conditions.Add(conditions);

            var query = new Library.Models.SearchQuery()
            {
                Conditions = { index_query, }
            };

            return query;
        }

        /// <summary>
        /// Returns the index followed by all of its descendants in depth-first pre-order: a parent
        /// A with children B and C, where B has child D, yields A, B, D, C.
        /// </summary>
        private static IEnumerable<SearchNode> FlattenSearchResult(IndexInfo index, IEnumerable<string> exclude_properties)
        {
            var has_children = index.SubItems != null && index.SubItems.Any();

            // The index URL serves as the node id, and a node is a container exactly when it has
            // sub-items.
            var node = new SearchNode()
            {
                Id = index.Url,
                IsContainer = has_children,
                Name = index.Description,
                HasChildren = has_children,
                Properties = new Dictionary<string, string>()
            };

            // Copy the display fields to properties:
            foreach (var field in index.DisplayFieldsOrdered)
            {
                // Excluded short names are skipped in both loops by exact match against the
                // caller's sequence.
                if (!exclude_properties.Contains(field.ShortName))
                    node.Properties.Add(field.ShortName, field.Value);
            }

            // Copy the index fields to properties:
            foreach (var field in index.Fields)
            {
                // Display fields are copied first, so when a short name appears in both lists the
                // display field's value is kept.
                if (!exclude_properties.Contains(field.ShortName) && !node.Properties.ContainsKey(field.ShortName))
                    node.Properties.Add(field.ShortName, field.Value);
            }

            var nodes = new List<SearchNode>();
            nodes.Add(node);

            if (has_children)
            {
                foreach (var child_index in index.SubItems)
                {
                    var child_nodes = FlattenSearchResult(child_index, exclude_properties);
                    nodes.AddRange(child_nodes);
                }
            }

            return nodes;
        }

        public (IEnumerable<SearchNode> Nodes, IEnumerable<NodeProperty> Properties) GetSearchResults(SearchQuery search_query, IEnumerable<string> exclude_properties, int limit)
        {
            Library.Models.SearchQuery query = MakeSearchQuery(search_query);

            _logger.LogDebugMessage(LogLevel.Trace, $"Executing search");

            var search_result = _client.SearchView(query);

            if (!search_result.Success)
                throw new Exception(search_result.ErrorMessage);

            var results = search_result.Value.NonNull();

            IEnumerable<NodeProperty> properties = null;
            IEnumerable<SearchNode> nodes = null;

            // Columns come from the first result's display fields only, all typed as strings. The
            // limit is applied after flattening, so it counts child nodes too: with limit 3 and a
            // first result holding four nodes, only its first three are returned and later results
            // are dropped.
            if (results.Any())
            {
                // Populate node properties with the display fields of the first result, in order:
                properties = results.First().DisplayFieldsOrdered.Select(field => new NodeProperty(field.ShortName, field.Caption, NodePropertyTypes.String)).ToList();

                // Convert to a set of search results, maintaining relationship:
                nodes = results.SelectMany(index => FlattenSearchResult(index, exclude_properties)).Take(limit).ToList();
            }

            // When the search returns nothing, both nodes and properties are null rather than
            // empty sequences.
            return (nodes, properties);
        }
    }
}
