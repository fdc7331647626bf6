using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;


namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class NRAuthorityMemoData 
    {
        [JsonProperty("moduleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        [JsonProperty("typeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TypeId { get; set; }
    
        [JsonProperty("typeDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeDescription { get; set; }
    
        [JsonProperty("formattedAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        [JsonProperty("number", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Number { get; set; }
    
        [JsonProperty("textLine", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TextLine { get; set; }
    
        [JsonProperty("date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Date { get; set; }
    
        [JsonProperty("startDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
    
        [JsonProperty("endDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
    
        [JsonProperty("creationDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
    
        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [JsonProperty("oprKeyNum", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OprKeyNum { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static NRAuthorityMemoData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NRAuthorityMemoData>(data);
        }

    }
}
