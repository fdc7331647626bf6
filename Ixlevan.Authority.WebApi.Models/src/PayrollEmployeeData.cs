namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>The Payroll Employee table holds detailed payroll information pertaining to each authority employee. It is the primary information source for authority payroll processing and all other payroll functions.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PayrollEmployeeData 
    {
        /// <summary>Reference to the Human Resource employee record</summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("payrollDepartmentId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PayrollDepartmentId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postalAddressFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PostalAddressFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("payLocation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PayLocation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("awardCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AwardCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("awardClassification", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AwardClassification { get; set; }
    
        [Newtonsoft.Json.JsonProperty("payRateCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PayRateCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("datePayRateSet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DatePayRateSet { get; set; }
    
        [Newtonsoft.Json.JsonProperty("serviceIncrementPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ServiceIncrementPercentage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("serviceIncrementAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ServiceIncrementAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("overAwardPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OverAwardPercentage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("overAwardAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OverAwardAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nextSalaryIncrementDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? NextSalaryIncrementDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nextPayRateCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NextPayRateCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("paymentMode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PaymentMode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bankBsbNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankBsbNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("bankAccountNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BankAccountNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("accountTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountTitle { get; set; }
    
        [Newtonsoft.Json.JsonProperty("additionAccountFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AdditionAccountFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("payCycleNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PayCycleNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("autoPayExtractFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AutoPayExtractFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("standardCostAllocationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StandardCostAllocationCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxationScale", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxationScale { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxFileNo1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNo1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxFileNo2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNo2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("taxFileNo3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaxFileNo3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("zoneRebateTaxAllowance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ZoneRebateTaxAllowance { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dependantsTaxAllowance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DependantsTaxAllowance { get; set; }
    
        [Newtonsoft.Json.JsonProperty("additionalTaxation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? AdditionalTaxation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("numberofDependants", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberofDependants { get; set; }
    
        [Newtonsoft.Json.JsonProperty("unionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UnionCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeClass { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("councilFunction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CouncilFunction { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nextOfKinNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NextOfKinNameId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ethnicityCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EthnicityCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("disabledFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DisabledFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workersCompCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkersCompCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fundNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FundNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fundDefaultFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FundDefaultFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("positionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("programCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProgramCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("localGovtAwardAbs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocalGovtAwardAbs { get; set; }
    
        [Newtonsoft.Json.JsonProperty("functionCodeAbd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FunctionCodeAbd { get; set; }
    
        public string DependantAllowance { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("normalWeeklyHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NormalWeeklyHours { get; set; }
    
        [Newtonsoft.Json.JsonProperty("normalHoursPerDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? NormalHoursPerDay { get; set; }
    
        public double? HoursPerRdo { get; set; }
    
        public string ReasonEmployed { get; set; }
    
        public string ReasonTerminated { get; set; }
    
        public System.DateTime? TempEmploymentEnd { get; set; }
    
        public string PaySuspended { get; set; }
    
        public double? PayHeldValue { get; set; }
    
        public int? PayHeldTillPer { get; set; }
    
        public int? TaxYearHeldPayPaidOut { get; set; }
    
        public int? PerLeaveTSValid { get; set; }
    
        public int? TaxYearPayWasHeld { get; set; }
    
        public string FirstStateSuper { get; set; }
    
        public int? NumberSickLeaveTaken { get; set; }
    
        public string SickLeaveWarningLimit { get; set; }
    
        public double? FullTimeEquivalentHoursForTemps { get; set; }
    
        public double? SickLeaveBalancePre93 { get; set; }
    
        public int? WorkingHoursType { get; set; }
    
        public int? OncostCategory { get; set; }
    
        public System.DateTime? DateCommencedThisCouncil { get; set; }
    
        public System.DateTime? CouncilFullEmployment { get; set; }
    
        public System.DateTime? DateCommencedLocalGovt { get; set; }
    
        public System.DateTime? EffectiveStartDateLongServiceLeave { get; set; }
    
        public System.DateTime? TerminationDate { get; set; }
    
        public string GroupCertificateIssued { get; set; }
    
        public int? LeaveScaleCode { get; set; }
    
        public string TaxAllLeaveLoading { get; set; }
    
        public System.DateTime? LastPayDate { get; set; }
    
        public int? LastPayPeriod { get; set; }
    
        public System.DateTime? LeaveReturnDate { get; set; }
    
        public System.DateTime? SickLeaveAnniversaryDate { get; set; }
    
        public System.DateTime? SickLeaveGrantedDate { get; set; }
    
        public double? SickLeaveHoursAvailable { get; set; }
    
        public double? SickLeaveHoursTaken { get; set; }
    
        public double? SickLeaveHoursEntitled { get; set; }
    
        public System.DateTime? AnnualLeaveAnniversaryDate { get; set; }
    
        public System.DateTime? AnnualLeaveGrantedDate { get; set; }
    
        public double? AnnualLeaveHoursAvailable { get; set; }
    
        public double? AnnualLeaveAmountLumpSumA { get; set; }
    
        public double? AnnualLeaveHoursTaken { get; set; }
    
        public double? AnnualLeaveHoursEntitled { get; set; }
    
        public double? AnnualLeaveLoadingDue { get; set; }
    
        public System.DateTime? LongServiceAnniversaryDate { get; set; }
    
        public System.DateTime? LongServiceGrantedDate { get; set; }
    
        public double? LongServiceHoursAvailable { get; set; }
    
        public double? LongServiceAmountLumpSumA { get; set; }
    
        public double? LongServiceHoursTaken { get; set; }
    
        public double? LongServiceHoursEntitled { get; set; }
    
        public double? AccruedLeaveHoursAvailable { get; set; }
    
        public double? AccruedLeaveHoursTaken { get; set; }
    
        public System.DateTime? SpecialLeave1AnniversaryDate { get; set; }
    
        public System.DateTime? SpecialLeave1GrantedDate { get; set; }
    
        public double? SpecialLeave1HoursAvailable { get; set; }
    
        public double? SpecialLeave1HoursTaken { get; set; }
    
        public double? SpecialLeave1HoursEntitled { get; set; }
    
        public double? SpecialLeave1LoadingDue { get; set; }
    
        public System.DateTime? SpecialLeave2AnniversaryDate { get; set; }
    
        public System.DateTime? SpecialLeave2GrantedDate { get; set; }
    
        public double? SpecialLeave2HoursAvailable { get; set; }
    
        public double? SpecialLeave2HoursTaken { get; set; }
    
        public double? SpecialLeave2HoursEntitled { get; set; }
    
        public double? SpecialLeave2LoadingDue { get; set; }
    
        public string EqualisationFlag { get; set; }
    
        public double? EqualisationHours { get; set; }
    
        public double? EqualisationAmount { get; set; }
    
        public double? TaxYearLumpSumA { get; set; }
    
        public double? TaxYearLumpSumB { get; set; }
    
        public double? TaxYearLumpSumC { get; set; }
    
        public double? TaxYearLumpSumD { get; set; }
    
        public double? TaxYearLumpSumCTax { get; set; }
    
        public double? FinancialYearLumpSumCTax { get; set; }
    
        public double? TaxYtdGrossPay { get; set; }
    
        public double? FinancialYtdGrossPay { get; set; }
    
        public double? TaxYtdTax { get; set; }
    
        public double? FinancialYtdTax { get; set; }
    
        public double? TaxYtdNettPay { get; set; }
    
        public double? FinancialYtdNettPay { get; set; }
    
        public string DriversLicenceNumber { get; set; }
    
        public string LicenceClass { get; set; }
    
        public System.DateTime? LicenceExpiryDate { get; set; }
    
        public System.DateTime? DateLicencePaid { get; set; }
    
        public double? CostOfLicence { get; set; }
    
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        public double? AverageWeeklyEarningsRate { get; set; }
    
        public double? OrdinaryWeeklyPayRate { get; set; }
    
        public System.DateTime? NextRdoDate { get; set; }
    
        public int? PositionInstanceSubCode { get; set; }
    
        public double? AttendanceBonusCashAmount { get; set; }
    
        public System.DateTime? ParentalLeaveStartDate { get; set; }
    
        public System.DateTime? ParentalleaveReturnDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workPatternCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkPatternCode { get; set; }
    
        public System.DateTime? WorkPatternDate { get; set; }
    
        public int? WorkPatternDay { get; set; }
    
        public string OnlineTimesheetFavouriteFlag { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PayrollEmployeeData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PayrollEmployeeData>(data);
        }
    }
}
