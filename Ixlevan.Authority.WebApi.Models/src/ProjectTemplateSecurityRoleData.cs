
/*
 * Describes one role assignment row of a project template, with ids, dates, audit fields and a row
 * version, converted through Newtonsoft.Json. Every property is nullable and optional, so FromJson
 * accepts partial objects; unlike the add and edit bodies, no key here is required.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ProjectTemplateSecurityRoleData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// ProjectTemplateId lacks NullValueHandling.Ignore, so a null value is written as
        /// "projectTemplateId": null instead of being dropped like the other keys.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("projectTemplateId", Required = Newtonsoft.Json.Required.Default)]
        public int? ProjectTemplateId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("roleId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RoleId { get; set; }
        
        /// <summary>
        /// StartDate is optional here, unlike the add and edit bodies, where it is required.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        /// <summary>
        /// Nullable here but a plain long on the edit bodies, so copying a RowVersion that was
        /// absent from the JSON into one of them needs a value, and reading .Value on null throws
        /// InvalidOperationException.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Returns null for the JSON literal null.
        /// </summary>
        public static ProjectTemplateSecurityRoleData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectTemplateSecurityRoleData>(data);
        }
    
    }
}
