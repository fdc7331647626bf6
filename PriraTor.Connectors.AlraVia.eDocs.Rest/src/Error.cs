using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
    [GeneratedCode("NJsonSchema", "9.13.11.0 (Newtonsoft.Json v11.0.0.0)")]
    class Error
    {
        [JsonProperty("message", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        [JsonProperty("code", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Code { get; set; }
    }
}
