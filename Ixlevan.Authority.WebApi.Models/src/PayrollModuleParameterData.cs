namespace Ixlevan.Authority.WebApi.Models {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PayrollModuleParameterData
    {
        [Newtonsoft.Json.JsonProperty("casualStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CasualStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxYear { get; set; }
    
        [Newtonsoft.Json.JsonProperty("photoDocType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhotoDocType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("rdoHoursCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RdoHoursCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("hoursEntry", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HoursEntry { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditEqualisationFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CreditEqualisationFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditAccruedLeave", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? CreditAccruedLeave { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditAnnualLeave", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreditAnnualLeave { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditSickLeave", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreditSickLeave { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditLongServiceLeave", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CreditLongServiceLeave { get; set; }
    
        [Newtonsoft.Json.JsonProperty("assignLeaveTasksTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssignLeaveTasksTo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("assignAttendanceTasksTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssignAttendanceTasksTo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("generateAttendanceWhereNoNar", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GenerateAttendanceWhereNoNar { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultHoursCodeAnnual", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultHoursCodeAnnual { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultHoursCodeMedical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultHoursCodeMedical { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultHoursCodesLongService", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultHoursCodesLongService { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultHoursCodesSpecial1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultHoursCodesSpecial1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultHoursCodesSpecial2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultHoursCodesSpecial2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workPatternsUsage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkPatternsUsage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workPatternsDefaultCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkPatternsDefaultCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("maxConsecutiveSickDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxConsecutiveSickDays { get; set; }
    
        [Newtonsoft.Json.JsonProperty("maxPeriodSickDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxPeriodSickDays { get; set; }
    
        [Newtonsoft.Json.JsonProperty("leaveTypeDepartmentFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeaveTypeDepartmentFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultCosting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultCosting { get; set; }
    
        [Newtonsoft.Json.JsonProperty("hoursToBeSickLeaveOccurrence", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? HoursToBeSickLeaveOccurrence { get; set; }
    
        [Newtonsoft.Json.JsonProperty("singleTouchPayrollEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SingleTouchPayrollEnabled { get; set; }
    
        [Newtonsoft.Json.JsonProperty("partTimeStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PartTimeStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("leavePaidInAdvance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeavePaidInAdvance { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultAttendance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultAttendance { get; set; }
    
        [Newtonsoft.Json.JsonProperty("leaveApplicationDocType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LeaveApplicationDocType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("leaveApplicationEnabledAttribute", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LeaveApplicationEnabledAttribute { get; set; }
    
        [Newtonsoft.Json.JsonProperty("attendanceCheckDocType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AttendanceCheckDocType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("attendanceCheckStartDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AttendanceCheckStartDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("managerSightCertificate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ManagerSightCertificate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("setIncludeProRataBalanceInAnnualLeave", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SetIncludeProRataBalanceInAnnualLeave { get; set; }
    
        [Newtonsoft.Json.JsonProperty("displayPayslips", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? DisplayPayslips { get; set; }
    
        [Newtonsoft.Json.JsonProperty("useHoursPerDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? UseHoursPerDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("requestLeaveBackCheckDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RequestLeaveBackCheckDays { get; set; }
    
        [Newtonsoft.Json.JsonProperty("paymasterRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PaymasterRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("helpEnquirySetUp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HelpEnquirySetUp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("autoTimeInLieuAccrualHoursCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AutoTimeInLieuAccrualHoursCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reclassification", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Reclassification { get; set; }
    
        [Newtonsoft.Json.JsonProperty("salaryAllowanceResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SalaryAllowanceResource { get; set; }
    
        [Newtonsoft.Json.JsonProperty("wagesAllowanceResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WagesAllowanceResource { get; set; }
    
        [Newtonsoft.Json.JsonProperty("timesheetPositionLinkType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TimesheetPositionLinkType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("onlineTimesheetPayRateCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OnlineTimesheetPayRateCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("onlineTimesheetHoursCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OnlineTimesheetHoursCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("onlineTimesheetAllowanceCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OnlineTimesheetAllowanceCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowSelectionOfPayRates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowSelectionOfPayRates { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowSelectionOfAllowances", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowSelectionOfAllowances { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowSelectionOfHoursCodes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AllowSelectionOfHoursCodes { get; set; }
    
        [Newtonsoft.Json.JsonProperty("allowSupervisortoEditTimesheets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowSupervisortoEditTimesheets { get; set; }
    
        [Newtonsoft.Json.JsonProperty("equalisationHoursCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EqualisationHoursCode { get; set; }
    
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static PayrollModuleParameterData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PayrollModuleParameterData>(data);
        }
    
    }

}
