namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class DocumentPropertyLinksRequest
    {
        [Newtonsoft.Json.JsonProperty("parcelId", Required = Newtonsoft.Json.Required.Always)]
        public int ParcelId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Always)]
        public int SequenceNumber { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static DocumentPropertyLinksRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DocumentPropertyLinksRequest>(data);
        }
    }
}
