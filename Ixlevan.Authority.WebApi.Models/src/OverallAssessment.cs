using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfEmployeeReviewOverallAssessmentData
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EmployeeReviewOverallAssessmentData Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseOfEmployeeReviewOverallAssessmentDataStatus? Status { get; set; }
        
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
    
        public static ApiResponseOfEmployeeReviewOverallAssessmentData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseOfEmployeeReviewOverallAssessmentData>(data);
        }
    
    
    }
    

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewOverallAssessmentData
    {
        [JsonProperty("overAllAssessmentId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OverAllAssessmentId { get; set; }
        
        [JsonProperty("employeeSignature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeSignature { get; set; }
        
        [JsonProperty("employeeComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }
        
        [JsonProperty("employeeReviewDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EmployeeReviewDate { get; set; }
        
        [JsonProperty("reviewerSignature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerSignature { get; set; }
        
        [JsonProperty("reviewerComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }
        
        [JsonProperty("reviewerReviewDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ReviewerReviewDate { get; set; }
        
        [JsonProperty("meetingDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? MeetingDate { get; set; }
        
        [JsonProperty("managerSignature", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ManagerSignature { get; set; }
        
        [JsonProperty("managerComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ManagerComment { get; set; }
        
        [JsonProperty("managerReviewDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ManagerReviewDate { get; set; }
        
        [JsonProperty("instructions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EmployeeReviewPartKeyValueData> Instructions { get; set; }
        
        [JsonProperty("responseOptions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EmployeeReviewQuestionResponseOptionData> ResponseOptions { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static EmployeeReviewOverallAssessmentData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<EmployeeReviewOverallAssessmentData>(data);
        }
    
    
    }
    

}
