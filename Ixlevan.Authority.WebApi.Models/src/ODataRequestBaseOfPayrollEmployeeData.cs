namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Optional odata criteria used to make more detailed queries</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfPayrollEmployeeData 
    {
        /// <summary>OData filter.</summary>
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        /// <summary>OData sort order.</summary>
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>OData number of rows to return.</summary>
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>OData number of rows to skip.</summary>
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfPayrollEmployeeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfPayrollEmployeeData>(data);
        }
    }

}
