using Ixlevan.Authority.WebApi;
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class AddEmployeeReviewQuestionAnswerData
    {
        [Newtonsoft.Json.JsonProperty("employeeReviewId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeReviewId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("templatePartId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplatePartId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeResponseId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeResponseId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeResponseText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeResponseText { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeComment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerResponseId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReviewerResponseId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerResponseText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerResponseText { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerComment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("questionSourceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QuestionSourceId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("question", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Question { get; set; }
    
        [Newtonsoft.Json.JsonProperty("questionNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QuestionNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("questionModifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QuestionModifiedOperatorId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("answerModifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AnswerModifiedOperatorId { get; set; }
    
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AddEmployeeReviewQuestionAnswerData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddEmployeeReviewQuestionAnswerData>(data);
        }

    }
}
