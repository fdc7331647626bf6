using Ixlevan.Authority.WebApi;
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class EditEmployeeReviewLastPeriodTrainingActionData
    {
        [Newtonsoft.Json.JsonProperty("add", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddEmployeeReviewLastPeriodTrainingData> Add { get; set; }
    
        [Newtonsoft.Json.JsonProperty("edit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EditEmployeeReviewLastPeriodTrainingData> Edit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("delete", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DeleteRequest> Delete { get; set; }
    
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static EditEmployeeReviewLastPeriodTrainingActionData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditEmployeeReviewLastPeriodTrainingActionData>(data);
        }

    }
}
