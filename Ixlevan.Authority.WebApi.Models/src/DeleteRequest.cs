using Ixlevan.Authority.WebApi;
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class DeleteRequest
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull)]
        public int Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.DisallowNull)]
        public long RowVersion { get; set; }
    
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static DeleteRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DeleteRequest>(data);
        }

    }
}
