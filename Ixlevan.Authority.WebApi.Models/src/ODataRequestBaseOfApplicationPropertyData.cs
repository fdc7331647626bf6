namespace Ixlevan.Authority.WebApi.Models {
    /// <summary>
    /// Defines the OData query structure to be used when sending OData queries to the Ixlevan Authority service endpoint.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfApplicationPropertyData {
    
        /// <summary>
        /// Filter the returned records with a filter expression, for example:$filter=(name eq 'Smith' and reference=&apos;ABC1111&apos;) or (name eq &apos;Robertson&apos; and date gt &apos;1 Jan 2011&apos;)
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$filter", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        /// <summary>
        /// Order the returned records by one or more field names, each separated by comma.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// Limit the returned number of records. The supported maximum is 10,000. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$top", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>
        /// Page the number of returned records by skipping records from the beginning of the result set (OFFSET). The $top and $skip options can be combined to achieve traditional paging.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$skip", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ODataRequestBaseOfApplicationPropertyData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfApplicationPropertyData>(data);
        }
    }
    
}
