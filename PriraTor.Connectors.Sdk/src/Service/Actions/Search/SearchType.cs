using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    /// <summary>
    /// A kind of search the store offers, with the fields a query of it may filter on.
    /// </summary>
    public class SearchType
    {
        public SearchType(string id, string name, IEnumerable<SearchField> fields = null)
        {
            Id = id;
            Name = name;
            Fields = fields?.ToList() ?? new List<SearchField>();
        }

        /// <summary>A search type named by its id (087).</summary>
        public SearchType(string id) : this(id, id)
        {
        }

        public string Id { get; }
        public string Name { get; }
        public List<SearchField> Fields { get; }
    }

    /// <summary>
    /// A field a search may filter on, with the operators it allows.
    /// </summary>
    public class SearchField
    {
        public SearchField(string id, string name, IEnumerable<FilterOperators> operators, string default_value = null)
        {
            Id = id;
            Name = name;
            Operators = operators?.ToList();
            DefaultValue = default_value;
        }

        public string Id { get; }
        public string Name { get; }
        public IEnumerable<FilterOperators> Operators { get; }
        public string DefaultValue { get; }
    }
}
