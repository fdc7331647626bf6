
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable 1591
    /// <summary>
    /// Provides Model bindings for the OData query string paramters. Source reference: https://docs.Microsoft.com/en-us/aspnet/web-api/overview/odata-support-in-aspnet-web-api/supporting-odata-query-options.  Filter syntax reference: https://docs.oasis-open.org/odata/odata/v4.01/cs01/part1-protocol/odata-v4.01-cs01-part1-protocol.html#sec_SystemQueryOptionfilter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfProjectsHierarchyData 
    {
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfProjectsHierarchyData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfProjectsHierarchyData>(data);
        }
    }
}
