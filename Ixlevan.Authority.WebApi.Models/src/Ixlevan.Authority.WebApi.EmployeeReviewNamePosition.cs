namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class EditEmployeeReviewData 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isEmployeeSubmitted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmployeeSubmitted { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isReviewerSubmitted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsReviewerSubmitted { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isManagerSubmitted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsManagerSubmitted { get; set; }
        
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Always)]
        public long RowVersion { get; set; }
        
        [Newtonsoft.Json.JsonProperty("operator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EditEmployeeReviewDataOperator? Operator { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isProcessed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsProcessed { get; set; }
        
        [Newtonsoft.Json.JsonProperty("reviewId", Required = Newtonsoft.Json.Required.Always)]
        public int ReviewId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isEmployeeOverallCompleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsEmployeeOverallCompleted { get; set; }
        
        [Newtonsoft.Json.JsonProperty("nextTaskCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EditEmployeeReviewDataNextTaskCode? NextTaskCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("nextActioningOfficerNar", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NextActioningOfficerNar { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isSubmit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSubmit { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isLastStep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLastStep { get; set; }
        
        [Newtonsoft.Json.JsonProperty("templateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TemplateId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employeeName", Required = Newtonsoft.Json.Required.Always)]
        public string EmployeeName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employeeNameId", Required = Newtonsoft.Json.Required.Always)]
        public int EmployeeNameId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employeePositionCode", Required = Newtonsoft.Json.Required.Always)]
        public string EmployeePositionCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employeePositionIns", Required = Newtonsoft.Json.Required.Always)]
        public int EmployeePositionIns { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employeePositionName", Required = Newtonsoft.Json.Required.Always)]
        public string EmployeePositionName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employeeDepartmentId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeDepartmentId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employeeDepartmentName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeDepartmentName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("managerNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ManagerNameId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("managerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("managerPositionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerPositionCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("managerPositionIns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ManagerPositionIns { get; set; }
        
        [Newtonsoft.Json.JsonProperty("managerPositionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerPositionName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("managerAccessType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ManagerAccessType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("reviewerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerName { get; set; }

        [Newtonsoft.Json.JsonProperty("reviewerNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReviewerNameId { get; set; }

        [Newtonsoft.Json.JsonProperty("reviewerPositionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerPositionCode { get; set; }

        [Newtonsoft.Json.JsonProperty("reviewerPositionIns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReviewerPositionIns { get; set; }

        [Newtonsoft.Json.JsonProperty("reviewerPositionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerPositionName { get; set; }

        [Newtonsoft.Json.JsonProperty("reviewerAccessType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewerAccessType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("reviewPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReviewPeriod { get; set; }
        
        [Newtonsoft.Json.JsonProperty("startDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime StartDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("inPosition", Required = Newtonsoft.Json.Required.Always)]
        public string InPosition { get; set; }
        
        [Newtonsoft.Json.JsonProperty("meetingDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? MeetingDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("approvalDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ApprovalDate { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static EditEmployeeReviewData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<EditEmployeeReviewData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ODataRequestBaseOfNamePositionData 
    {
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
        
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
        
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
        
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfNamePositionData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfNamePositionData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ApiResponseListOfNamePositionData 
    {
        [Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<NamePositionData> Result { get; set; }
        
        [Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfNamePositionDataStatus? Status { get; set; }
        
        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfNamePositionData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfNamePositionData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class NamePositionData 
    {
        [Newtonsoft.Json.JsonProperty("positionSupervisor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PositionSupervisorData PositionSupervisor { get; set; }
        
        [Newtonsoft.Json.JsonProperty("payrollPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PayrollPositionData PayrollPosition { get; set; }
        
        [Newtonsoft.Json.JsonProperty("payrollDepartment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PayrollDepartmentData PayrollDepartment { get; set; }
        
        [Newtonsoft.Json.JsonProperty("reviewerApproverPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReviewerApproverPositionData ReviewerApproverPosition { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isReviewer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsReviewer { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isApprover", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsApprover { get; set; }
        
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonProperty("familiarName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FamiliarName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alphaSortKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlphaSortKey { get; set; }
        
        [Newtonsoft.Json.JsonProperty("familyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FamilyName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("givenName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GivenName1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("givenName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GivenName2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("initials", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Initials { get; set; }
        
        [Newtonsoft.Json.JsonProperty("title", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }
        
        [Newtonsoft.Json.JsonProperty("seniorityFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SeniorityFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("gender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Gender { get; set; }
        
        [Newtonsoft.Json.JsonProperty("maritalStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaritalStatus { get; set; }
        
        [Newtonsoft.Json.JsonProperty("pensionerType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PensionerType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("pensionerNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PensionerNumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dateOfBirth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfBirth { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dateOfDeath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfDeath { get; set; }
        
        [Newtonsoft.Json.JsonProperty("formatName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatName1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("formatName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormatName2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("homePhone1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomePhone1 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("homePhone2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomePhone2 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("mobilePhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MobilePhone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessPhone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("faxPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FaxPhone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("communicationsPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommunicationsPhone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("documentExchangeNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentExchangeNumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessMobilePhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessMobilePhone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessExtension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BusinessExtension { get; set; }
        
        [Newtonsoft.Json.JsonProperty("emailAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }
        
        [Newtonsoft.Json.JsonProperty("nonGstRegisteredOrganisationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NonGstRegisteredOrganisationNumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("gstRegisteredOrganisationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GstRegisteredOrganisationNumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("homeWebPage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HomeWebPage { get; set; }
        
        [Newtonsoft.Json.JsonProperty("privacyGroupName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("privacyGroupAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupAddress { get; set; }
        
        [Newtonsoft.Json.JsonProperty("privacyGroupPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupPhone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("privacyGroupEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupEmail { get; set; }
        
        [Newtonsoft.Json.JsonProperty("privacyGroupBirth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PrivacyGroupBirth { get; set; }
        
        [Newtonsoft.Json.JsonProperty("active", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Active { get; set; }
        
        [Newtonsoft.Json.JsonProperty("addressId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AddressId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("organisationName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrganisationName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alternateName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlternateName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("alternateNameType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlternateNameType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("careOfNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CareOfNameId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("mergeNotAllowedFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MergeNotAllowedFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isOrganisation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsOrganisation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static NamePositionData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NamePositionData>(data);
        }
    }
}
