using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;


namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class UserData 
    {
        [JsonProperty("narId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NarId { get; set; }
    
        [JsonProperty("userName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string UserName { get; set; }
    
        [JsonProperty("preferredLanguage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PreferredLanguage { get; set; }
    
        [JsonProperty("defaultRole", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultRole { get; set; }
    
        [JsonProperty("defaultHierarchy", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultHierarchy { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static UserData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UserData>(data);
        }
    }
}
