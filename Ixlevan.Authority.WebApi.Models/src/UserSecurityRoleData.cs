using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;


namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class UserSecurityRoleData 
    {
        [JsonProperty("roleKeyNum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RoleKeyNum { get; set; }

        [JsonProperty("narId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NarId { get; set; }

        [JsonProperty("securityRoleStartDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? SecurityRoleStartDate { get; set; }

        [JsonProperty("securityRoleEndDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? SecurityRoleEndDate { get; set; }

        [JsonProperty("responsibleOfficer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ResponsibleOfficerData ResponsibleOfficer { get; set; }

        [JsonProperty("nameAndAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public UserNameAddressBasicData NameAndAddress { get; set; }

        [JsonProperty("user", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public UserData User { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static UserSecurityRoleData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UserSecurityRoleData>(data);
        }
    }
}
