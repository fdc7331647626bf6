/*
 * Holds the OData-style query options for WorkflowHeaderDefinitionBaseData requests and converts
 * them to and from a JSON body with Newtonsoft.Json.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ODataRequestBaseOfWorkflowHeaderDefinitionBaseData 
    {
        /// <summary>
        /// Example: with Filter set to a text expression and Orderby left null, the output contains
        /// "$filter" only, because null members are skipped.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>
        /// Zero or negative values are accepted as given; the class imposes no range.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// Parses a body such as {"$top":5} into an instance with Top = 5 and the other three
        /// options null.
        /// </summary>
        public static ODataRequestBaseOfWorkflowHeaderDefinitionBaseData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfWorkflowHeaderDefinitionBaseData>(data);
        }
    }
}
