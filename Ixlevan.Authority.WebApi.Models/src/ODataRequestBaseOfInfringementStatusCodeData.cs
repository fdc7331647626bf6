namespace Ixlevan.Authority.WebApi.Models {
    /// <summary>
    /// Base class for OData requests
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfInfringementStatusCodeData {
        
        /// <summary>
        /// OData $filter
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$filter", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        /// <summary>
        /// OData $orderby
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        /// <summary>
        /// OData $top - limits the result to the specified number of records. Used for paging.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$top", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        /// <summary>
        /// OData $skip - skips the specified number of records. Used for paging.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$skip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfInfringementStatusCodeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfInfringementStatusCodeData>(data);
        }
    }
}
