namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class EmployeeReviewData 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("templateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplateId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeeNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeNameId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeePositionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeePositionCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeePositionIns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeePositionIns { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeePositionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeePositionName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeeDepartmentId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeDepartmentId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeeDepartmentName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeDepartmentName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isEmployeeSubmitted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmployeeSubmitted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("employeeSubmittedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EmployeeSubmittedDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isEmployeeOverallCompleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmployeeOverallCompleted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewerNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReviewerNameId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewerPositionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerPositionCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewerPositionIns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReviewerPositionIns { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewerPositionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerPositionName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isReviewerSubmitted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsReviewerSubmitted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewerSubmittedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ReviewerSubmittedDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewerAccessType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerAccessType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("managerNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ManagerNameId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("managerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("managerPositionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerPositionCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("managerPositionIns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ManagerPositionIns { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("managerPositionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerPositionName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("isManagerSubmitted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsManagerSubmitted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("managerSubmittedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ManagerSubmittedDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("managerAccessType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerAccessType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("inPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InPosition { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewPeriod { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("meetingDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? MeetingDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("approvalDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ApprovalDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("reviewId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReviewId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("parts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<EmployeeReviewMasterPartData> Parts { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("review", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReviewData Review { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
        
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EmployeeReviewData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EmployeeReviewData>(data);
        }
    }
}
