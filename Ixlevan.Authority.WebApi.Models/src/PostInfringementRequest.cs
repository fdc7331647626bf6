using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PostInfringementRequest
    {
        [JsonProperty("infringementId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InfringementId { get; set; }
    
        [JsonProperty("offenceCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OffenceCode { get; set; }
    
        [JsonProperty("infringementStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InfringementStatus { get; set; }
    
        [JsonProperty("infringementDateTime", Required = Required.Always)]
        public System.DateTime InfringementDateTime { get; set; }
    
        [JsonProperty("beginDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? BeginDateTime { get; set; }
    
        [JsonProperty("endDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EndDateTime { get; set; }
    
        [JsonProperty("streetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetId { get; set; }
    
        [JsonProperty("streetBlockId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetBlockId { get; set; }
    
        [JsonProperty("houseNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HouseNumber { get; set; }
    
        [JsonProperty("betweenStreetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BetweenStreetId { get; set; }
    
        [JsonProperty("betweenStreetBlockId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BetweenStreetBlockId { get; set; }
    
        [JsonProperty("andStreetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AndStreetId { get; set; }
    
        [JsonProperty("andStreetBlockId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AndStreetBlockId { get; set; }
    
        [JsonProperty("moduleAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleAccount { get; set; }
    
        [JsonProperty("replacesInfringementId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ReplacesInfringementId { get; set; }
    
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [JsonProperty("offenderName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderName1 { get; set; }
    
        [JsonProperty("offenderName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderName2 { get; set; }
    
        [JsonProperty("offenderAddress1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress1 { get; set; }
    
        [JsonProperty("offenderAddress2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress2 { get; set; }
    
        [JsonProperty("offenderAddress3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress3 { get; set; }
    
        [JsonProperty("offenderAddress4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress4 { get; set; }
    
        [JsonProperty("offenderAddress5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress5 { get; set; }
    
        [JsonProperty("offenderAddress6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress6 { get; set; }
    
        [JsonProperty("offenderPostcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostcode { get; set; }
    
        [JsonProperty("offenderNameFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderNameFlag { get; set; }
    
        [JsonProperty("fields", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InfringementFieldData> Fields { get; set; }
    
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PostInfringementRequest FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PostInfringementRequest>(data);
        }
    
    }
    
}
