
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PositionData 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionShortCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionShortCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("timesheetCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TimesheetCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("supervisorPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorPosition { get; set; }
        
        [Newtonsoft.Json.JsonProperty("fundNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FundNumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionDepartment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PositionDepartment { get; set; }
        
        [Newtonsoft.Json.JsonProperty("salaryOrWageCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SalaryOrWageCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("indoorOutdoorFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IndoorOutdoorFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("employmentStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmploymentStatus { get; set; }
        
        [Newtonsoft.Json.JsonProperty("workCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("councilFunction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CouncilFunction { get; set; }
        
        [Newtonsoft.Json.JsonProperty("workCareLocation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WorkCareLocation { get; set; }
        
        [Newtonsoft.Json.JsonProperty("awardCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AwardCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("awardClassification", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AwardClassification { get; set; }
        
        [Newtonsoft.Json.JsonProperty("rateCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RateCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("normalHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NormalHours { get; set; }
        
        [Newtonsoft.Json.JsonProperty("hourlyRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HourlyRate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("weeklyRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? WeeklyRate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("yearlyRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? YearlyRate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("absAwardCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AbsAwardCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("absFunctionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AbsFunctionCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("absCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AbsCode3 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("absCode4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AbsCode4 { get; set; }
        
        [Newtonsoft.Json.JsonProperty("policeCheck", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PoliceCheck { get; set; }
        
        [Newtonsoft.Json.JsonProperty("medicalCheck", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MedicalCheck { get; set; }
        
        [Newtonsoft.Json.JsonProperty("narNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NarNumber { get; set; }
        
        [Newtonsoft.Json.JsonProperty("occupancyStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OccupancyStatus { get; set; }
        
        [Newtonsoft.Json.JsonProperty("occupancyWeighting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OccupancyWeighting { get; set; }
        
        [Newtonsoft.Json.JsonProperty("permanentOccupant", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PermanentOccupant { get; set; }
        
        [Newtonsoft.Json.JsonProperty("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("modificationReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModificationReason { get; set; }
        
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionCategory { get; set; }
        
        [Newtonsoft.Json.JsonProperty("startRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StartRate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("endRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EndRate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("midPointRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MidPointRate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("reviewDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ReviewDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("standardCostCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StandardCostCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("location", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Location { get; set; }
        
        [Newtonsoft.Json.JsonProperty("reasonForChange", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReasonForChange { get; set; }
        
        [Newtonsoft.Json.JsonProperty("supervisoryPositionYN", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisoryPositionYN { get; set; }
        
        [Newtonsoft.Json.JsonProperty("primaryRoleOfPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PrimaryRoleOfPosition { get; set; }
        
        [Newtonsoft.Json.JsonProperty("evaluationTerm", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EvaluationTerm { get; set; }
        
        [Newtonsoft.Json.JsonProperty("evaluationPoints", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EvaluationPoints { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionGroup { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionClassification", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionClassification { get; set; }
        
        [Newtonsoft.Json.JsonProperty("attendanceCheckRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AttendanceCheckRole { get; set; }
        
        [Newtonsoft.Json.JsonProperty("attendanceCheckNar", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AttendanceCheckNar { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionInstance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PositionInstance { get; set; }
        
        [Newtonsoft.Json.JsonProperty("spanOfHoursStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SpanOfHoursStart { get; set; }
        
        [Newtonsoft.Json.JsonProperty("spanOfHoursEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SpanOfHoursEnd { get; set; }
        
        [Newtonsoft.Json.JsonProperty("standardHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? StandardHours { get; set; }
        
        [Newtonsoft.Json.JsonProperty("standardPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StandardPeriod { get; set; }
        
        [Newtonsoft.Json.JsonProperty("maximumHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MaximumHours { get; set; }
        
        [Newtonsoft.Json.JsonProperty("maximumPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MaximumPeriod { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PositionStartDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("positionEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PositionEndDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("generalDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GeneralDescription { get; set; }
        
        [Newtonsoft.Json.JsonProperty("requiredFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? RequiredFte { get; set; }
        
        [Newtonsoft.Json.JsonProperty("approvedFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ApprovedFte { get; set; }
        
        [Newtonsoft.Json.JsonProperty("budgetedFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BudgetedFte { get; set; }
        
        [Newtonsoft.Json.JsonProperty("maximumFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? MaximumFte { get; set; }
        
        [Newtonsoft.Json.JsonProperty("maximumWeeks", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaximumWeeks { get; set; }
        
        [Newtonsoft.Json.JsonProperty("allowHandoverFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowHandoverFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("supervisorInstance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorInstance { get; set; }
        
        [Newtonsoft.Json.JsonProperty("formattedPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedPosition { get; set; }
        
        [Newtonsoft.Json.JsonProperty("formattedSupervisor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedSupervisor { get; set; }
        
        [Newtonsoft.Json.JsonProperty("workPatternCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkPatternCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("onlineTimesheetRequiredFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OnlineTimesheetRequiredFlag { get; set; }
        
        [Newtonsoft.Json.JsonProperty("onlineTimesheetFormType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OnlineTimesheetFormType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("selfApproveOnlineTimesheet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SelfApproveOnlineTimesheet { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PositionData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PositionData>(data);
        }
    
    }

}
