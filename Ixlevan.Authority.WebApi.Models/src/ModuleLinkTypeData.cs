
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ModuleLinkTypeData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("sourceModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceModule { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("linkType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LinkType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("destinationModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationModule { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("linkDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LinkDescription { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sourceAccountSubType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SourceAccountSubType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("destAccountSubType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DestAccountSubType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("maintMenuAlias", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaintMenuAlias { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("enquiryMenuAlias", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EnquiryMenuAlias { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("accessDefault", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccessDefault { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("smsOpenMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SmsOpenMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("directionFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DirectionFlag { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("smsCloseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SmsCloseMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("emailOpenMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmailOpenMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("emailCloseMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmailCloseMessage { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("createdDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOprId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("compulsoryFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CompulsoryFlag { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("multipleLinkFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MultipleLinkFlag { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("maxLink", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxLink { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("accountLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountLevel { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("flag1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("flag2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("integer1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Integer1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("integer2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Integer2 { get; set; }
    
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ModuleLinkTypeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ModuleLinkTypeData>(data);
        }
    }
}
