using Ixlevan.Authority.WebApi;
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class EditEmployeeReviewTrainingDevelopmentData
    {
        [Newtonsoft.Json.JsonProperty("lastPeriodAction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditEmployeeReviewLastPeriodTrainingActionData LastPeriodAction { get; set; }
    
        [Newtonsoft.Json.JsonProperty("careerInterest", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EditEmployeeReviewCareerInterestData> CareerInterest { get; set; }
    
        [Newtonsoft.Json.JsonProperty("futureTrainingAction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public EditEmployeeReviewFutureTrainingActionData FutureTrainingAction { get; set; }
    
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static EditEmployeeReviewTrainingDevelopmentData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditEmployeeReviewTrainingDevelopmentData>(data);
        }

    }
}
