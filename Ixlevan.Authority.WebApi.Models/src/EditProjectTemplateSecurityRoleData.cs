
/*
 * Holds the body for editing a role assignment: the same role, start date and end date fields as
 * AddProjectTemplateSecurityRoleData, plus a required row version, converted through
 * Newtonsoft.Json.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditProjectTemplateSecurityRoleData 
    {
        /// <summary>
        /// FromJson throws if rowVersion is absent or null, so every edit body has to carry it.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("roleId", Required = Newtonsoft.Json.Required.Always)]
        public int RoleId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("startDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime StartDate { get; set; }
        
        /// <summary>
        /// The only optional key here; a null value is omitted on write.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditProjectTemplateSecurityRoleData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditProjectTemplateSecurityRoleData>(data);
        }
    
    }
}
