namespace Ixlevan.Authority.WebApi.Models {
    using System;
    
    /// <summary>
    /// This simple object is used to represent a row in a data table.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MessageLineData {
    
        /// <summary>
        /// Module reference.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("moduleReference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("messageNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MessageNumber { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("messageText", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageText { get; set; }
    
        /// <summary>
        /// Creation datetime.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("creationDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
    
        /// <summary>
        /// Modified datetime.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static MessageLineData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MessageLineData>(data);
        }
    }
    
}
