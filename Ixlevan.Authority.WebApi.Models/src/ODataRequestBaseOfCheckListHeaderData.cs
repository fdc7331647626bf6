/*
 * Carries OData-style query options for CheckListHeaderData requests as a JSON body: filter and
 * order-by expressions as text, plus top and skip counts. ToJson writes only the options that are
 * set.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ODataRequestBaseOfCheckListHeaderData 
    {
        /// <summary>
        /// The JSON names keep the leading dollar sign of the OData system query options, so they
        /// appear as quoted members such as "$filter".
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// Example: Top = 10 and Skip = 20, with no filter or ordering, give
        /// {"$top":10,"$skip":20}.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("$top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ODataRequestBaseOfCheckListHeaderData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfCheckListHeaderData>(data);
        }
    }
}
