using Newtonsoft.Json;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
    [GeneratedCode("NJsonSchema", "9.13.11.0 (Newtonsoft.Json v11.0.0.0)")]
    class SearchFormData
    {
        [JsonProperty("FORM_NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormName { get; set; }

        [JsonProperty("DESCRIPTION", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("criteria", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.Dictionary<string, string> Criteria { get; set; }
    }
}
