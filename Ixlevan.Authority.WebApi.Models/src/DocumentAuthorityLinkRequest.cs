namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class DocumentAuthorityLinkRequest
    {
        [Newtonsoft.Json.JsonProperty("linkType", Required = Newtonsoft.Json.Required.Always)]
        public int LinkType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("destinationModuleReference", Required = Newtonsoft.Json.Required.Always)]
        public string DestinationModuleReference { get; set; }
        
        [Newtonsoft.Json.JsonProperty("destinationAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationAccount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("destinationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DestinationNumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("accountDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountDescription { get; set; }
        
        [Newtonsoft.Json.JsonProperty("directionFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DirectionFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("serialKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialKey { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alphaKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlphaKey { get; set; }
        
        [Newtonsoft.Json.JsonProperty("number1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("number2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("number3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number3 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("number4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number4 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("number5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number5 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("number6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number6 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alpha1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alpha2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alpha3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha3 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alpha4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha4 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alpha5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha5 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alpha6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha6 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("startDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDatetime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("endDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDatetime { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static DocumentAuthorityLinkRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentAuthorityLinkRequest>(data);
        }
    }
}
