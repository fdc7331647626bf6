/*
 * Holds OData-style query options for WorkflowActionDefinitionData as JSON: text $filter and
 * $orderby plus integer $top and $skip. It matches the shape of the other request types. FromJson
 * reads these options back with Newtonsoft.Json.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ODataRequestBaseOfWorkflowActionDefinitionData 
    {
        /// <summary>
        /// The filter and order expressions pass through as opaque strings; nothing here parses or
        /// validates them.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// Unset counts are left out of the JSON rather than sent as 0, so an omitted $top stays
        /// distinct from $top set to 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ODataRequestBaseOfWorkflowActionDefinitionData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfWorkflowActionDefinitionData>(data);
        }
    }
}
