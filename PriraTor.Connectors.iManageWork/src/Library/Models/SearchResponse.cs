/*
 * Holds TData items from a JSON search response; the "results" key must be present but may be
 * null, which leaves Results null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class SearchResponse<TData>
    {
        [JsonProperty("results", Required = Required.AllowNull)]
        public IList<TData> Results { get; set; }
    }
}
