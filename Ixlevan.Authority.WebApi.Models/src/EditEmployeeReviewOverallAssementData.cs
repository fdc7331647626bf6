using Ixlevan.Authority.WebApi;
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class EditEmployeeReviewOverallAssementData
    {
        [Newtonsoft.Json.JsonProperty("overallAssessmentId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OverallAssessmentId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeSignature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeSignature { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeComment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeReviewDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EmployeeReviewDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerSignature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerSignature { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerComment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reviewerReviewDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ReviewerReviewDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("managerSignature", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerSignature { get; set; }
    
        [Newtonsoft.Json.JsonProperty("managerComment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerComment { get; set; }
    
        [Newtonsoft.Json.JsonProperty("managerReviewDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ManagerReviewDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.DisallowNull)]
        public long RowVersion { get; set; }
    
        [Newtonsoft.Json.JsonProperty("meetingDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? MeetingDate { get; set; }
    
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static EditEmployeeReviewOverallAssementData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditEmployeeReviewOverallAssementData>(data);
        }

    }
}
