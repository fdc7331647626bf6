/*
 * Wraps an API payload under a "data" key with an optional "total_count", and gives every generic
 * envelope one non-generic base type.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class ApiResponse
    {
    }

    public class ApiResponse<TData> : ApiResponse
    {
        /// <summary>
        /// Required.AllowNull makes deserialization fail if "data" is absent, though a null value
        /// is accepted.
        /// </summary>
        [JsonProperty("data", Required = Required.AllowNull)]
        public TData Data { get; set; }

        [JsonProperty("total_count", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Total { get; set; }
    }
}
