/*
 * Lists the search types a connector offers. The constructors taking types or ids report Success
 * and copy the types into a list. The status-only and error constructors leave SearchTypes null.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    public class GetSearchTypesResult : ActionResult
    {
        public GetSearchTypesResult()
        {
        }

        public GetSearchTypesResult(StatusCodes status) : base(status)
        {
        }

        public GetSearchTypesResult(StatusCodes status, string error) : base(status, error)
        {
        }

        /// <summary>
        /// Shorthand for a successful result with these types.
        /// </summary>
        public GetSearchTypesResult(IEnumerable<SearchType> search_types) : this(StatusCodes.Success, search_types)
        {
        }

        /// <summary>Types named by their ids alone, each with no fields of its own (086).</summary>
        public GetSearchTypesResult(IEnumerable<string> search_type_ids) : this(StatusCodes.Success, search_type_ids?.Select(id => new SearchType(id, id)))
        {
        }

        public GetSearchTypesResult(StatusCodes status, IEnumerable<SearchType> search_types) : base(status)
        {
            // A null sequence leaves SearchTypes null, not empty; for example, null ids give
            // Success with SearchTypes null.
            SearchTypes = search_types?.ToList();
        }

        public IEnumerable<SearchType> SearchTypes { get; set; }
    }
}
