
/*
 * Carries the OData query options $filter, $orderby, $top and $skip for a request on role rows;
 * each is optional and dropped from the JSON when null.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfProjectTemplateSecurityRoleData 
    {
        /// <summary>
        /// Filter and Orderby are passed as raw text; nothing here parses or checks them.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        /// <summary>
        /// Under OData conventions, $top caps the number of rows returned and $skip drops that many
        /// leading rows, so Top 20 with Skip 40 asks for the third page of 20.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfProjectTemplateSecurityRoleData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfProjectTemplateSecurityRoleData>(data);
        }
    
    }
}
