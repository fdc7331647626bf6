namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>An overtime payable type allows Authority to interface with different payroll systems by mapping its internal services and costs to the appropriate payroll system element. All overtime allowances may also be assigned payable types or leave to identify their source for a payroll export. This table is also used to store the qualifying conditions and some descriptive details about allowances.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class OvertimePayableTypeData 
    {
        /// <summary>The 10-character code by which the overtime payable type is identified.</summary>
        [Newtonsoft.Json.JsonProperty("overtimePayableType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OvertimePayableType { get; set; }
    
        /// <summary>The descriptive name of the overtime payable type code.</summary>
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        /// <summary>Indicates the status of the overtime payable type code.</summary>
        [Newtonsoft.Json.JsonProperty("activeFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ActiveFlag { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static OvertimePayableTypeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<OvertimePayableTypeData>(data);
        }
    }
}
