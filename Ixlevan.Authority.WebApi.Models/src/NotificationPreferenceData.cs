namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class NotificationPreferenceData {
        
        [Newtonsoft.Json.JsonPropertyAttribute("contactSequence", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContactSequence { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("notificationPreference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NotificationPreference { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("notificationType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NotificationType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("printer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Printer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("mailtoAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MailtoAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("moduleReference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ccmailAddress", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CcmailAddress { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("exportFormat", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExportFormat { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("creationDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("flag1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("flag2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("characterString2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CharacterString2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("phoneNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhoneNumber { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static NotificationPreferenceData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NotificationPreferenceData>(data);
        }
    }
}
