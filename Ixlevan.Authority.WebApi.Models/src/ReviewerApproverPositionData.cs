namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ReviewerApproverPositionData 
    {
        [Newtonsoft.Json.JsonProperty("position", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Position { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerPosition { get; set; }
    
        [Newtonsoft.Json.JsonProperty("approverPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApproverPosition { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ReviewerApproverPositionData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ReviewerApproverPositionData>(data);
        }
    }
}
