using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Concurrent;
using System.Dynamic;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewQuestionAnswerData
    {
        [JsonProperty("questionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QuestionId { get; set; }
        
        [JsonProperty("questionNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QuestionNumber { get; set; }
        
        [JsonProperty("questionSourceId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QuestionSourceId { get; set; }
        
        [JsonProperty("question", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Question { get; set; }
        
        [JsonProperty("answerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AnswerId { get; set; }
        
        [JsonProperty("employeeResponseId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? EmployeeResponseId { get; set; }
        
        [JsonProperty("employeeResponseText", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeResponseText { get; set; }
        
        [JsonProperty("employeeComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }
        
        [JsonProperty("reviewerResponseId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ReviewerResponseId { get; set; }
        
        [JsonProperty("reviewerResponseText", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerResponseText { get; set; }
        
        [JsonProperty("reviewerComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }
        
        [JsonProperty("questionCreatedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? QuestionCreatedDateTime { get; set; }
        
        [JsonProperty("questionModifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? QuestionModifiedDateTime { get; set; }
        
        [JsonProperty("questionModifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QuestionModifiedOperatorId { get; set; }
        
        [JsonProperty("questionRowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? QuestionRowVersion { get; set; }
        
        [JsonProperty("answerCreatedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? AnswerCreatedDateTime { get; set; }
        
        [JsonProperty("answerModifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? AnswerModifiedDateTime { get; set; }
        
        [JsonProperty("answerModifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AnswerModifiedOperatorId { get; set; }
        
        [JsonProperty("answerRowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? AnswerRowVersion { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static EmployeeReviewQuestionAnswerData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<EmployeeReviewQuestionAnswerData>(data);
        }
    
    
    }
    

}
