using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.QueryParams
{
    /// <summary>
    /// The body of a document search (POST documents/search): the filters and, when set, the most
    /// results to return.
    /// </summary>
    public class DocumentsSearchQueryParams
    {
        [JsonProperty("filters", NullValueHandling = NullValueHandling.Ignore)]
        public DocumentsQueryParams Filters { get; set; }

        [JsonProperty("limit", NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }
    }
}
