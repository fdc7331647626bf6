
/*
 * Holds the body for adding a role with a start date and an optional end date, read and written as
 * JSON by Newtonsoft.Json through ToJson and FromJson.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddProjectTemplateSecurityRoleData 
    {
        /// <summary>
        /// Required.Always makes FromJson throw when roleId is missing or null, but an unset int is
        /// still 0, so ToJson writes 0 without complaint.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("roleId", Required = Newtonsoft.Json.Required.Always)]
        public int RoleId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("startDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime StartDate { get; set; }
        
        /// <summary>
        /// A null EndDate is left out of the output rather than written as null.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddProjectTemplateSecurityRoleData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddProjectTemplateSecurityRoleData>(data);
        }
    
    }
}
