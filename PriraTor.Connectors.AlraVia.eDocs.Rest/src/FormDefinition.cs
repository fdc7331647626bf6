using Newtonsoft.Json;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
    [GeneratedCode("NJsonSchema", "9.13.11.0 (Newtonsoft.Json v11.0.0.0)")]
    class FormDefinition
    {
        [JsonProperty("prompt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Prompt { get; set; }

        [JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("fldtype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FieldType { get; set; }

        [JsonProperty("defs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<FieldDefinition> Fields { get; set; }
    }
}
