using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfEmployeeReviewTrainingDevelopmentData
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EmployeeReviewTrainingDevelopmentData Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseOfEmployeeReviewTrainingDevelopmentDataStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseOfEmployeeReviewTrainingDevelopmentData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseOfEmployeeReviewTrainingDevelopmentData>(data);
        }
    
    
    }
    

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewTrainingDevelopmentData
    {
        [JsonProperty("instructions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EmployeeReviewPartKeyValueData> Instructions { get; set; }
        
        [JsonProperty("lastReviewPeriod", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EmployeeReviewLastPeriodTrainingData> LastReviewPeriod { get; set; }
        
        [JsonProperty("careerInterest", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EmployeeReviewCareerInterestData> CareerInterest { get; set; }
        
        [JsonProperty("futureTraining", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EmployeeReviewFutureTrainingData> FutureTraining { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static EmployeeReviewTrainingDevelopmentData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<EmployeeReviewTrainingDevelopmentData>(data);
        }
    
    
    }
    

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewLastPeriodTrainingData
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("trainingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingName { get; set; }
        
        [JsonProperty("isCompleted", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsCompleted { get; set; }
        
        [JsonProperty("comments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Comments { get; set; }
        
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [JsonProperty("rowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static EmployeeReviewLastPeriodTrainingData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<EmployeeReviewLastPeriodTrainingData>(data);
        }
    
    
    }
    

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewCareerInterestData
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("questionNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? QuestionNumber { get; set; }
        
        [JsonProperty("question", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Question { get; set; }
        
        [JsonProperty("employeeComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }
        
        [JsonProperty("reviewerComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }
        
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [JsonProperty("rowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static EmployeeReviewCareerInterestData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<EmployeeReviewCareerInterestData>(data);
        }
    
    
    }
    

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewFutureTrainingData
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("trainingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingName { get; set; }
        
        [JsonProperty("trainingProvider", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingProvider { get; set; }
        
        [JsonProperty("employeeComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }
        
        [JsonProperty("reviewerComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }
        
        [JsonProperty("isManagerAuthorizationRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsManagerAuthorizationRequired { get; set; }
        
        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [JsonProperty("rowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static EmployeeReviewFutureTrainingData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<EmployeeReviewFutureTrainingData>(data);
        }
    
    
    }
    

}
