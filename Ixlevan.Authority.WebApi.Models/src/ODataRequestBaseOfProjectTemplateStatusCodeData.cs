
/*
 * Holds optional OData query options for status code rows: a filter expression, an ordering, a row
 * limit and an offset, each left out of the JSON when null.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfProjectTemplateStatusCodeData 
    {
        /// <summary>
        /// Filter and Orderby carry raw OData expression text; nothing here parses or checks them.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        /// <summary>
        /// With Top 25 and Skip 50 the request asks for rows 51 to 75, the third page of 25;
        /// leaving both null omits the keys entirely.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfProjectTemplateStatusCodeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfProjectTemplateStatusCodeData>(data);
        }
    
    }
}
