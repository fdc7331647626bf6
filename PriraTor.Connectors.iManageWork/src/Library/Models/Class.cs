/*
 * Describes a document class from the API, with flags and a default security level that start at
 * false and PUBLIC.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class Class
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Nulls are ignored on read, so a JSON null leaves these initial values in place. Because
        /// they start non-null, a new instance writes them out unless they are set to null.
        /// </summary>
        [JsonProperty("hipaa", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Hipaa { get; set; } = false;

        [JsonProperty("indexable", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? Indexable { get; set; } = false;

        [JsonProperty("default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ClassDefaultSecurity? DefaultSecurity { get; set; } = ClassDefaultSecurity.PUBLIC;

        [JsonProperty("subclass_required", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubclassRequired { get; set; } = false;
    };
}
