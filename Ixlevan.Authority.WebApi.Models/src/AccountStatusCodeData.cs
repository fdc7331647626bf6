namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class AccountStatusCodeData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("code", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Code { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("postingFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostingFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("receiptFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceiptFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("journalFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string JournalFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("committalCompletionFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommittalCompletionFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("creationDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOprId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AccountStatusCodeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AccountStatusCodeData>(data);
        }
    }
}
