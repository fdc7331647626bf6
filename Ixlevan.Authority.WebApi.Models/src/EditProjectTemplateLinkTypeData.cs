
/*
 * Holds the body for editing a link type: a row version, a destination module reference, a
 * destination link type and a usage code, all of which must be present for FromJson to succeed.
 */
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditProjectTemplateLinkTypeData 
    {
        /// <summary>
        /// RowVersion is a required long; a missing key fails deserialization, while an unset value
        /// serializes as 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }

        /// <summary>
        /// A null string here makes ToJson throw, as with UsageCode below.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("destinationModuleReference", Required = Newtonsoft.Json.Required.Always)]
        public string DestinationModuleReference { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("destinationLinkType", Required = Newtonsoft.Json.Required.Always)]
        public int DestinationLinkType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("usageCode", Required = Newtonsoft.Json.Required.Always)]
        public string UsageCode { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditProjectTemplateLinkTypeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditProjectTemplateLinkTypeData>(data);
        }
    
    }
}
