/*
 * Reads a security reply whose "data" is an array of SecurityUserSetting, plus an optional default
 * security value.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class SecurityResponse : ApiResponse<SecurityUserSetting[]>
    {
        [JsonProperty("default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SecurityDefaultSecurity? DefaultSecurity { get; set; }
    }
}
